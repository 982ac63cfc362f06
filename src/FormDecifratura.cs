/*
 * Shows a fixed-text help window about checking, decrypting and emailing encrypted text, in
 * Italian or English depending on the language index passed to the constructor. The constructor
 * places every control at its base layout and fills the texts. The Resize handler then keeps the
 * window at the base proportion and rescales each control's bounds and font by one shared ratio.
 * The mouse handlers share the mousedown flag and cursor offset, so the window can be dragged by
 * its background. The close button plays a click sound, if its file exists, before closing.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace ExplicitPass
{
    public partial class FormDecifratura : Form
    {
        int Wform0 = 800; //Finestra di riferimenti iniziale
        int Hform0 = 1050; //Dimensioni iniziali dei componenti
        int maxWform = 800; // dimensioni massime e minime
        int maxHform = 1050; //della finestra
        int minWform = 480;
        int minHform = 630;
        /// <summary>
        /// Held as doubles so the aspect-ratio and scale divisions in the Resize handler run in
        /// floating point instead of integer division.
        /// </summary>
        double Wform = 800;
        double Hform = 1050;
        /// <summary>
        /// Scale factor of the current window against the 1050-pixel reference height; it is
        /// rewritten on every resize and read by all the per-control calculations that follow it.
        /// </summary>
        double ratio;

        /// <summary>
        /// Each control has a group of base values (suffix 0) measured on the 800x1050 reference
        /// window, plus working copies that the Resize handler recomputes as base times ratio.
        /// </summary>
        int titoloX0 = 223;
        int titoloY0 = 29;
        int titoloW0 = 333;
        int titoloH0 = 32;
        int titoloX;
        int titoloY;
        int titoloW;
        int titoloH;

        int vpwdX0 = 77;
        int vpwdY0 = 95;
        int vpwdW0 = 185;
        int vpwdH0 = 23;
        int vpwdX;
        int vpwdY;
        int vpwdW;
        int vpwdH;

        /// <summary>
        /// The constructor applies this base Y of 123, so at full size the text box sits two pixels
        /// lower than the 121 set in the designer.
        /// </summary>
        int boxvpwdX0 = 75;
        int boxvpwdY0 = 123;
        int boxvpwdW0 = 626;
        int boxvpwdH0 = 390;
        int boxvpwdX;
        int boxvpwdY;
        int boxvpwdW;
        int boxvpwdH;

        int emailX0 = 77;
        int emailY0 = 533;
        int emailW0 = 185;
        int emailH0 = 23;
        int emailX;
        int emailY;
        int emailW;
        int emailH;

        int boxemailX0 = 75;
        int boxemailY0 = 561;
        int boxemailW0 = 626;
        int boxemailH0 = 390;
        int boxemailX;
        int boxemailY;
        int boxemailW;
        int boxemailH;

        int bcloseX0 = 634;
        int bcloseY0 = 32;
        int bcloseW0 = 60;
        int bcloseH0 = 30;
        int bcloseX;
        int bcloseY;
        int bcloseW;
        int bcloseH;
        /// <summary>
        /// Language index: 0 selects the Italian texts and 1 the English ones. Any other value
        /// keeps the designer's Italian labels and leaves both text boxes empty.
        /// </summary>
        int linguaSel;

        /// <summary>
        /// Offset of the cursor from the window's top-left corner, captured on MouseDown and reused
        /// on every MouseMove until MouseUp clears mousedown.
        /// </summary>
        private int mouseX, mouseY;
        private bool mousedown;

        public FormDecifratura(int lingua)
        {
            // Must run first, because it creates the controls that the rest of the constructor
            // sizes and fills. It also wires the Resize handler, so a size change made below
            // already goes through the scaling code.
            InitializeComponent();
            linguaSel = lingua;
            
            //FORM PARENT
            this.Size = new Size(Wform0, Hform0);
            // The bounds share the reference proportion: 480x630 and 800x1050 both have
            // height/width = 1.3125. So the height forced in Resize for the minimum or maximum
            // width falls exactly on the matching bound.
            this.MaximumSize = new System.Drawing.Size(maxWform, maxHform);
            this.MinimumSize = new System.Drawing.Size(minWform, minHform);

            // Reapplies each control's base bounds from the fields, so the layout matches what the
            // Resize handler computes at ratio 1.
            lblTitoloDecifratura.Size = new System.Drawing.Size(titoloW0, titoloH0);
            lblTitoloDecifratura.Location = new System.Drawing.Point(titoloX0, titoloY0);
            
            lblVerificaCifratura.Size = new System.Drawing.Size(vpwdW0, vpwdH0);
            lblVerificaCifratura.Location = new System.Drawing.Point(vpwdX0, vpwdY0);
            
            txtVerificaCifratura.Size = new System.Drawing.Size(boxvpwdW0, boxvpwdH0);
            txtVerificaCifratura.Location = new System.Drawing.Point(boxvpwdX0, boxvpwdY0);
            
            lblInvioEmail.Size = new System.Drawing.Size(emailW0, emailH0);
            lblInvioEmail.Location = new System.Drawing.Point(emailX0, emailY0);
            
            txtInvioEmail.Size = new System.Drawing.Size(boxemailW0, boxemailH0);
            txtInvioEmail.Location = new System.Drawing.Point(boxemailX0, boxemailY0);
            
            btnClose.Size = new System.Drawing.Size(bcloseW0, bcloseH0);
            btnClose.Location = new System.Drawing.Point(bcloseX0, bcloseY0);
            
            // Only the label captions and the two help texts depend on the language; sizes and
            // positions are the same for both.
            if (linguaSel == 0)
            {
            lblTitoloDecifratura.Text = "VERIFICA CIFRATURA";
            lblVerificaCifratura.Text = "Verifica Cifratura";
            lblInvioEmail.Text = "Invio Email";

            txtVerificaCifratura.Text = "Questa funzione consente di verificare che un particolare testo cifrato, password o messaggio che sia, corrisponde effettivamente ad un determinato testo in chiaro." + System.Environment.NewLine +
" Questa verifica può essere compiuta direttamente copiando dal secondo box della sezione PASSWORD/MESSAGGIO IN CHIARO, nel primo box della sezione VERIFICA CIFRATURA, con un tocco sul tasto \"copia\"." + System.Environment.NewLine +
" Questa operazione, anche se non fondamentale, si realizza subito dopo l'operazione di cifratura per controllare la perfetta corrispondenza tra testo in chiaro e testo cifrato." + System.Environment.NewLine +
" Assolutamente indispensabile, invece, è la funzione di decifratura che consegue alla ricezione di un messaggio cifrato. Per interpretare il messaggio cifrato bisogna copiarlo da una email, o da un SMS, nel primo box della sezione VERIFICA CIFRATURA e successivamente attivare il tasto DECIFRA per leggere il corrispondente messaggio in chiaro." + System.Environment.NewLine +
" Questo è quanto accade quando si ricevono messaggi cifrati da un interlocutore che condivide le impostazioni dell'utente, in particolare le stesse chiavi segrete." + System.Environment.NewLine +
" Dato che il testo cifrato si trova in un'altra applicazione, che gestisce il servizio email o SMS, è necessaria una semplice successione di comandi \"copia/incolla\" per trasferire il testo cifrato nel primo box della sezione VERIFICA CIFRATURA." + System.Environment.NewLine +
" Se è impostata l'opzione vincoli, vi è un controllo sul testo cifrato (codice hash). L'applicazione in questo caso è capace di controllare se il testo cifrato corrisponde o meno alle chiavi segrete inserite." + System.Environment.NewLine +
" Il testo non viene decifrato se le chiavi inserite non sono quelle che lo hanno generato o se viene modificato qualche suo carattere. In queste circostanza viene anche visualizzato un Avviso. Sono concessi 10 tentativi per inserire le chiavi segrete corrette. Dopo 10 tentativi il sistema smette di funzionare. Per ripristinarlo è necessario reinstallare ExplicitPass da Apple Store." + System.Environment.NewLine +
" Senza l'opzione vincoli è l'utente che deve essere in grado di dare un significato al testo decifrato letto sul secondo box della parte finale della pagina.";
            // With ReadOnly set, this only moves the caret to the end of the text; no text is
            // selected.
            txtVerificaCifratura.SelectionStart = txtVerificaCifratura.Text.Length;
            
            txtInvioEmail.Text = "La seconda funzione che si può realizzare nella terza parte della pagina è quella di invio di un testo cifrato mediante email." + System.Environment.NewLine +
"Questa operazione è necessaria e segue alla cifratura di un messaggio. Per attivare questa funzione serve un tocco sul tasto \"email\"." + System.Environment.NewLine +
"In risposta a questa attivazione si apre una nuova pagina che mostra due parti funzionali." + System.Environment.NewLine +
"Sul lato destro nel box colorato in azzurro, con il titolo \"Account Email\", l'utente deve inserire tutti i dati del suo account email costituiti da:" + System.Environment.NewLine +
" - indirizzo email" + System.Environment.NewLine +
" - password" + System.Environment.NewLine +
" - nome del server SMTP" + System.Environment.NewLine +
" - porta (solitamente 25)." + System.Environment.NewLine +
"Un tocco sul tasto \"Inserisci Credenziali\" e  i dati vengono permanentemente inseriti nel dispositivo." + System.Environment.NewLine +
"Il lato sinistro di questa pagina mostra nel box \"Messaggio\" il testo cifrato prodotto nella sezione cifratura." + System.Environment.NewLine +
"L'utente deve semplicemente aggiungere l'indirizzo email del destinatorio e l'oggetto nei box appropriati prima di un click sul tasto \"INVIA EMAIL\"" + System.Environment.NewLine +
"Si completa così l'invio e si ritorna alla pagina principale di ExplicitPass.";
            }
            else if (linguaSel == 1)
            {
            lblTitoloDecifratura.Text = "ENCRYPTION VERIFICATION";
            lblVerificaCifratura.Text = "Encryption Verification";
            lblInvioEmail.Text = "Send Email";

            txtVerificaCifratura.Text = "This feature allows you to verify that a particular ciphertext, password or message corresponds correctly to a given plaintext." + System.Environment.NewLine +
"This may be accomplished by copying the encrypted message from the second box of the PLAINTEXT PASSWORD/MESSAGE section by touching the \"copy\" button, in the first box of the ENCRYPTION VERIFICATION section." + System.Environment.NewLine +
"This operation, although not essential, is achieved immediately after the encryption operation, to verify the perfect correspondence between plaintext and ciphertext." + System.Environment.NewLine +
"It is absolutely essential, however, in order to be able to read an encrypted message that you receive from another person. To read the encrypted message, you copy the message from an email or SMS into the first box of ENCRYPTION VERIFICATION section, and then touch the DECIPHER botton to read the plaintext version." + System.Environment.NewLine +
"This is possible when you receive encrypted messages from a partner who shares the same user settings, in particular, the same secret keys." + System.Environment.NewLine +
"Since the ciphertext is located in another application, the email or SMS service, you need a simple sequence of commands \"copy / paste \" to transfer the encrypted text in the first box of ENCRYPTION VERIFICATION section." + System.Environment.NewLine +
"If you choose the \"constraints\" option there is a check on the encrypted text. The application will be able to check the encrypted text and verify that the correct keys were inserted (hash code)." + System.Environment.NewLine +
"This text will not be decrypted if the secret keys inserted no correspond to the keys that generate it, or if some of its characters have been modified. In this circumstance, a warning will be given. You have 10 attempts to enter the correct secret keys to decipher the message. After 10 attempts, the system will not work. You will need to reinstall ExplicitPass from the Apple Store." + System.Environment.NewLine +
"Without the constraints option, the user must will be able to see the meaning of the deciphered text in the second box on the bottom of the page.";
            // Same caret placement as in the Italian branch, applied to the English text.
            txtVerificaCifratura.SelectionStart = txtVerificaCifratura.Text.Length;

            txtInvioEmail.Text = "The second function that can be realized in the third part of the page is to send encrypted text via email." + System.Environment.NewLine +
"This is necessary and comes after message has been encrypted. To activate this function touch the \"email\" button." + System.Environment.NewLine +
"The red color of the writing of this button indicates that this feature is activated. Besides that, you notice the appearance of two new boxes in which, as shown clearly, the user must enter the email address and subject for its recipient." + System.Environment.NewLine +
"A second tap on the button \"email\" launches MAIL application, used to send emails, where the user can complete the task with the possible addition of plaintext." + System.Environment.NewLine +
"Once the email has been sent, you will receive an Alert message that confirms the success or failure." + System.Environment.NewLine +
"A touch on the OK button returns you directly to ExplicitPass.";
            }
        }
        
        /// <summary>
        /// SoundPlayer.Play returns at once and plays in the background, so the window closes
        /// without waiting for the sound.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            playSound();
            Close();
        }
        
        private void FormDecifratura_Resize(object sender, EventArgs e)
        {
            // Mouse events that land on a child control go to that control, so this form's
            // handlers see presses only on the uncovered background. Together with the ratio
            // below, this handler is the only place where the layout changes after construction.
            Form n = (Form)sender;                             //Per quanto è sviluppata sulla diagonale la pagina in senso di larghezza (ratio) rispetto al riferimento base si ridimensionano tutti i componenti.
            // Forces the height to follow the width at 1050/800. Example: width 600 gives 600 *
            // 1050 / 800 = 787.5, which Convert.ToInt32 rounds to the even value 788.
            n.Size = new Size(n.Size.Width, Convert.ToInt32(n.Size.Width * Hform / Wform));
            // Height is an int and Hform a double, so the division is already in floating point.
            // For a height of 788 the ratio is 788 / 1050, about 0.7505.
            ratio = Convert.ToDouble(n.Size.Height / Hform);

            // Each base value is scaled and rounded independently. At ratio 0.7505 the title X of
            // 223 becomes 167.36, which rounds to 167.
            titoloX = Convert.ToInt32(titoloX0 * ratio);
            titoloY = Convert.ToInt32(titoloY0 * ratio);
            titoloW = Convert.ToInt32(titoloW0 * ratio);
            titoloH = Convert.ToInt32(titoloH0 * ratio);
            lblTitoloDecifratura.Size = new Size(titoloW, titoloH);
            lblTitoloDecifratura.Location = new System.Drawing.Point(titoloX, titoloY);
            // Integer arithmetic: the ratio is turned into thousandths, multiplied by the base
            // size, then truncated. At ratio 0.7505 that is 14 * 750 / 1000 = 10, so the size
            // drops in whole points. At ratio 1 it gives 14 rather than the designer's 14.25.
            int f = 14 * Convert.ToInt32(1000 * ratio) / 1000;
            lblTitoloDecifratura.Font = new System.Drawing.Font("Arial", f, FontStyle.Bold);

            // Same position, size and font scaling as for the title, applied to the verification
            // label.
            vpwdX = Convert.ToInt32(vpwdX0 * ratio);
            vpwdY = Convert.ToInt32(vpwdY0 * ratio);
            vpwdW = Convert.ToInt32(vpwdW0 * ratio);
            vpwdH = Convert.ToInt32(vpwdH0 * ratio);
            lblVerificaCifratura.Size = new Size(vpwdW, vpwdH);
            lblVerificaCifratura.Location = new System.Drawing.Point(vpwdX, vpwdY);
            f = 14 * Convert.ToInt32(1000 * ratio) / 1000;
            lblVerificaCifratura.Font = new System.Drawing.Font("Arial", f, FontStyle.Bold);

            boxvpwdX = Convert.ToInt32(boxvpwdX0 * ratio);
            boxvpwdY = Convert.ToInt32(boxvpwdY0 * ratio);
            boxvpwdW = Convert.ToInt32(boxvpwdW0 * ratio);
            boxvpwdH = Convert.ToInt32(boxvpwdH0 * ratio);
            txtVerificaCifratura.Size = new Size(boxvpwdW, boxvpwdH);
            txtVerificaCifratura.Location = new System.Drawing.Point(boxvpwdX, boxvpwdY);
            // Text boxes use a base font size of 12, kept at ratio 1 and truncated below it, for
            // example 12 * 750 / 1000 = 9.
            f = 12 * Convert.ToInt32(1000 * ratio) / 1000;
            txtVerificaCifratura.Font = new System.Drawing.Font("Arial", f, FontStyle.Regular);

            emailX = Convert.ToInt32(emailX0 * ratio);
            emailY = Convert.ToInt32(emailY0 * ratio);
            emailW = Convert.ToInt32(emailW0 * ratio);
            emailH = Convert.ToInt32(emailH0 * ratio);
            lblInvioEmail.Size = new Size(emailW, emailH);
            lblInvioEmail.Location = new System.Drawing.Point(emailX, emailY);
            f = 14 * Convert.ToInt32(1000 * ratio) / 1000;
            lblInvioEmail.Font = new System.Drawing.Font("Arial", f, FontStyle.Bold);

            // Same scaling as for the verification text box, applied to the email help box.
            boxemailX = Convert.ToInt32(boxemailX0 * ratio);
            boxemailY = Convert.ToInt32(boxemailY0 * ratio);
            boxemailW = Convert.ToInt32(boxemailW0 * ratio);
            boxemailH = Convert.ToInt32(boxemailH0 * ratio);
            txtInvioEmail.Size = new Size(boxemailW, boxemailH);
            txtInvioEmail.Location = new System.Drawing.Point(boxemailX, boxemailY);
            f = 12 * Convert.ToInt32(1000 * ratio) / 1000;
            txtInvioEmail.Font = new System.Drawing.Font("Arial", f, FontStyle.Regular);

            // The close button is scaled with the same ratio as the other controls, so it stays in
            // the same relative place at the top right.
            bcloseX = Convert.ToInt32(bcloseX0 * ratio);
            bcloseY = Convert.ToInt32(bcloseY0 * ratio);
            bcloseW = Convert.ToInt32(bcloseW0 * ratio);
            bcloseH = Convert.ToInt32(bcloseH0 * ratio);
            btnClose.Size = new Size(bcloseW, bcloseH);
            btnClose.Location = new System.Drawing.Point(bcloseX, bcloseY);
            // The button's base size of 16 replaces the designer's 15.75; at ratio 0.7505 it
            // becomes 16 * 750 / 1000 = 12.
            f = 16 * Convert.ToInt32(1000 * ratio) / 1000;
            btnClose.Font = new System.Drawing.Font("Arial", f, FontStyle.Bold);
        }
        
        //Permette di trascinare finestra muovendosi su qualsiasi punto della superficie meno che sui pulsanti
        private void FormDecifratura_MouseDown(object sender, MouseEventArgs e)
        {
            // The cursor's offset from the form's outer corner, border and title bar included.
            // MouseMove subtracts it so the form keeps the same point under the cursor while dragging.
            mousedown = true;
            // PointToScreen turns the client-relative e.Location into screen coordinates;
            // DesktopLocation is the window's outer corner. The difference therefore includes the
            // border and title bar, as the note above says.
            mouseX = this.PointToScreen(e.Location).X - this.DesktopLocation.X;
            mouseY = this.PointToScreen(e.Location).Y - this.DesktopLocation.Y;
        }

        /// <summary>
        /// Control.MousePosition is already in screen coordinates, so subtracting the stored offset
        /// gives the new outer-corner position directly.
        /// </summary>
        private void FormDecifratura_MouseMove(object sender, MouseEventArgs e)
        {
            if (mousedown)
            {
                // Runs only between a press and a release on the form surface. Without the flag,
                // plain hovering would move the window.
                this.SetDesktopLocation(Control.MousePosition.X - mouseX, Control.MousePosition.Y - mouseY);
            }
        }

        /// <summary>
        /// Ends the drag. A release that happens over a child control is not delivered here, in
        /// which case mousedown stays true until the next release on the background.
        /// </summary>
        private void FormDecifratura_MouseUp(object sender, MouseEventArgs e)
        {
            mousedown = false;
        }

        /// <summary>
        /// Plays the click sound from a fixed absolute path. If that file is absent, it returns
        /// silently and the caller goes on, so a missing sound never blocks closing.
        /// </summary>
        private void playSound()
        {
            string filename = @"D:\Dev Store\Documents\IL MIO WINDOWS WORK\ExplicitPass\RISORSE\SoundTikButton3.wav";
            if (!System.IO.File.Exists(filename))
            {
                return;
            }
            System.Media.SoundPlayer sound_player = new System.Media.SoundPlayer();
            // The constructor that takes a path sets the file to play; Play then loads the file
            // and plays it without waiting for it to finish.
            sound_player = new System.Media.SoundPlayer(filename);
            sound_player.Play();
        }
    }
}
