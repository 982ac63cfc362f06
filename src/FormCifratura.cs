/*
 * Shows a help window with a title, two read-only scrolling text boxes of Italian or English
 * guidance on encrypting passwords and messages, and a close button. The constructor builds the
 * controls through InitializeComponent, places them at a base layout for an 800 by 1050 window,
 * and fills in the texts for the chosen language index. On every resize, the Resize handler makes
 * the height follow the width and rescales each control's bounds and font from the base fields by
 * one shared ratio. Pressing a mouse button on the form background and moving drags the window;
 * the three mouse handlers share the offset fields and the mousedown flag.
 */
namespace ExplicitPass {
    public class FormCifratura : System.Windows.Forms.Form {
        /// <summary>
        /// Outer size the constructor gives the window before it applies the base bounds; Wform0
        /// and Hform0 are read nowhere else.
        /// </summary>
        double Wform0 = 800;
        double Hform0 = 1050;
        /// <summary>
        /// Limits handed to MaximumSize and MinimumSize. Both pairs keep the 800:1050 proportion
        /// (480 × 1050 / 800 = 630), so any height the Resize handler derives from an allowed width
        /// also stays inside the limits.
        /// </summary>
        int maxWform = 800;
        int maxHform = 1050;
        int minWform = 480;
        int minHform = 630;
        /// <summary>
        /// Scale of the current window against the reference size, recomputed on every resize as
        /// actual height divided by Hform: 1.0 at 800 by 1050, 0.6 at the 480 by 630 minimum.
        /// </summary>
        double ratio;
        /// <summary>
        /// Reference size for the resize math. Hform / Wform is the locked aspect ratio, and Hform
        /// is the divisor of the scale factor; every base bound below is measured in a window of
        /// this size.
        /// </summary>
        double Wform = 800;
        double Hform = 1050;

        /// <summary>
        /// Title label bounds at scale 1.0. Each control has a group of four base values (suffix 0)
        /// and four working values that the Resize handler fills with the scaled, rounded result.
        /// </summary>
        int titoloX0 = 171;
        int titoloY0 = 37;
        int titoloW0 = 437;
        int titoloH0 = 44;
        /// <summary>
        /// Scaled title bounds, written only by the Resize handler and used only to build the Size
        /// and Location it assigns.
        /// </summary>
        int titoloX;
        int titoloY;
        int titoloW;
        int titoloH;

        int pwdX0 = 74;
        int pwdY0 = 141;
        int pwdW0 = 260;
        int pwdH0 = 32;
        int pwdX;
        int pwdY;
        int pwdW;
        int pwdH;

        int boxpwdX0 = 72;
        int boxpwdY0 = 176;
        int boxpwdW0 = 640;
        int boxpwdH0 = 350;
        int boxpwdX;
        int boxpwdY;
        int boxpwdW;
        int boxpwdH;

        int msgX0 = 74;
        int msgY0 = 554;
        int msgW0 = 260;
        int msgH0 = 32;
        int msgX;
        int msgY;
        int msgW;
        int msgH;

        int boxmsgX0 = 72;
        int boxmsgY0 = 595;
        int boxmsgW0 = 640;
        int boxmsgH0 = 350;
        int boxmsgX;
        int boxmsgY;
        int boxmsgW;
        int boxmsgH;

        /// <summary>
        /// Close button base bounds. Its right edge, 652 + 60 = 712, lines up with the right edge
        /// of the text boxes, 72 + 640.
        /// </summary>
        int bcloseX0 = 652;
        int bcloseY0 = 51;
        int bcloseW0 = 60;
        int bcloseH0 = 30;
        int bcloseX;
        int bcloseY;
        int bcloseW;
        int bcloseH;

        /// <summary>
        /// Language index from the constructor: 0 selects Italian texts and 1 English. For any
        /// other value the labels keep their InitializeComponent captions and both text boxes stay
        /// empty.
        /// </summary>
        int linguaSel;

        /// <summary>
        /// Offset of the last button press on the form background from the form's outer corner,
        /// border and title bar included. The drag keeps this offset under the cursor.
        /// </summary>
        int mouseX;
        int mouseY;
        /// <summary>
        /// True between a press and a release on the form background; MouseMove moves the window
        /// only while it is set. The handlers never check which button was used, so any mouse
        /// button starts a drag.
        /// </summary>
        bool mousedown;

        #region dichiarazione variabili Designer

        /// <summary>
        /// Controls created in InitializeComponent, then sized by the constructor and rescaled by
        /// the Resize handler.
        /// </summary>
        private System.Windows.Forms.Label lblTitoloCifratura;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblMessaggi;
        private System.Windows.Forms.TextBox txtMessaggi;
        /// <summary>
        /// Container for non-visual components, disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        public FormCifratura(int lingua) {
            // InitializeComponent must run first: it creates the controls this constructor sizes
            // and fills, and it attaches the Resize and mouse handlers.
            this.InitializeComponent();
            linguaSel = lingua;
            // The starting size equals the maximum, so the window opens at scale 1.0; the limits
            // are set right after.
            this.Size = new System.Drawing.Size((int)this.Wform0, (int)this.Hform0);
            this.MaximumSize = new System.Drawing.Size(this.maxWform, this.maxHform);
            this.MinimumSize = new System.Drawing.Size(this.minWform, this.minHform);

            // Puts every control at its base bounds, which equal what the Resize handler computes
            // at ratio 1.0. These values replace the slightly different InitializeComponent
            // locations, for example Y 554 instead of 558 for the message label.
            this.lblTitoloCifratura.Size = new System.Drawing.Size(this.titoloW0, this.titoloH0);
            this.lblTitoloCifratura.Location = new System.Drawing.Point(this.titoloX0, this.titoloY0);

            this.lblPassword.Size = new System.Drawing.Size(this.pwdW0, this.pwdH0);
            this.lblPassword.Location = new System.Drawing.Point(this.pwdX0, this.pwdY0);

            this.txtPassword.Size = new System.Drawing.Size(this.boxpwdW0, this.boxpwdH0);
            this.txtPassword.Location = new System.Drawing.Point(this.boxpwdX0, this.boxpwdY0);

            this.lblMessaggi.Size = new System.Drawing.Size(this.msgW0, this.msgH0);
            this.lblMessaggi.Location = new System.Drawing.Point(this.msgX0, this.msgY0);

            this.txtMessaggi.Size = new System.Drawing.Size(this.boxmsgW0, this.boxmsgH0);
            this.txtMessaggi.Location = new System.Drawing.Point(this.boxmsgX0, this.boxmsgY0);

            this.btnClose.Size = new System.Drawing.Size(this.bcloseW0, this.bcloseH0);
            this.btnClose.Location = new System.Drawing.Point(this.bcloseX0, this.bcloseY0);

            // Each branch sets the three label captions and the two help texts in one language.
            // The texts break lines with \r\n, the sequence a multiline TextBox shows as a new
            // line.
            if (linguaSel == 0) {
                this.lblTitoloCifratura.Text = "PASSWORD E MESSAGGI IN CHIARO";
                this.lblPassword.Text = "Cifratura Password";
                this.lblMessaggi.Text = "Cifratura Messaggi";
                this.txtPassword.Text = "La sezione centrale della pagina di ExplicitPass serve per cifrare le password in chiaro scelte dall'utente.\r\n" +
                    " Prima di usare questa parte assicurarsi di avere impostato correttamente l'applicazione.\r\n" +
                    " In particolare l'alfabeto scelto a piacere deve essere uno dei cinque alfabeti, da \"Alfabeto 1\" a \"Alfabeto 5\".\r\n" +
                    " Le cinque chiavi segrete devono essere inserite dopo l'inserimento dell'alfabeto, per evitare che successive scansioni degli alfabeti possano modificare qualcuna delle chiavi scelte.\r\n" +
                    " Se è stata scelta l'opzione vincoli significa che si desidera garantire nel testo cifrato la presenza di almeno due minuscole due maiuscole e due cifre numeriche. Con \"Alfabeto 4\", oltre a ciò, vengono anche aggiunti due caratteri speciali.\r\n" +

                    " Per utilizzare questa applicazione nella sua pienezza, e per rendere addirittura banale il compito di dover ricordare le password, è meglio creare una regola per costruire tutte le password in chiaro. Un suggerimento potrebbe essere quello di costruire le password in chiaro con un'unica parola formata dal nome dell'oggetto cui si vuol accedere (sito Web, dispositivo, applicazione ecc..) seguito dal nome dell'utente. (Esempio: Per accedere al sito di Windows, si può usare: WindowsNomeUtente)\r\n" +
                    " In questo modo non sarà necessario memorizzare le password in chiaro. Infatti ricordare il nome del sito ed il proprio nome non dovrebbe essere poi così difficile. Come si vede si tratta di una regola molto semplice.\r\n" +

                    " La password in chiaro va digitata sul primo box di questa parte centrale, come indicato dalla scritta in grigio.\r\n" +
                    " Completata la scrittura delle password in chiaro, il click sul tasto \"CIFRA\" da la nuova password cifrata.\r\n" +

                    " Se si desidera controllare la corrispondenza tra la password cifrata e quella in chiaro, un click sul tasto \"copia\" seguito da quello sul tasto \"DECIFRA\" genera immediatamente la password in chiaro sul secondo box della parte finale della pagina.\r\n" +

                    " Non si consiglia di trascrivere manualmente la password cifrata nel modulo del sito che richiede la registrazione o l'accesso. Ciò può essere fonte di errori causa la probabile complessità dei caratteri che possono essere presenti nel testo cifrato.\r\n" +
                    " Risulta certamente molto più conveniente selezionare la password cifrata e scegliere il comando \"copia\" nel menù di contesto ottenuto con un click sul tast destro del mouse. Infine nel box del modulo che richiede l'accesso usare il comando \"incolla\" nel menù di contesto.\r\n" +
                    " Volendo, anche se non molto pratico, si potrebbe trasferire la password cifrata ad un altro computer che non ha ExplicitPass. Per fare questo dopo un click sul tasto \"email\", inserire l'indirizzo email del destinatario nel primo textbox, aggiungere l'oggetto nel secondo textbox e con un click sul tasto \"INVIA EMAIL\" completare l'operazione.";
                // Puts the caret after the last character of the help text, with no text selected.
                this.txtPassword.SelectionStart = this.txtPassword.Text.Length;
                this.txtMessaggi.Text = "Per cifrare messaggi è neccessario impostare l'alfabeto \"Solo messaggi\". Successivamente inserire le proprie chiavi segrete e scegliere una delle due opzioni \"vincoli\" o \"no vincoli\".\r\n" +
                    " Attenzione! In questo caso, vista la massima estensione del campo dei valori delle chiavi (0-195) è ancora più importante ricordare che una scansione impropria dei cinque alfabeti può cambiare una o più delle nostre chiavi segrete.\r\n" +
                    " La scelta delll'opzione vincoli comporta tre conseguenze importanti.\r\n" +
                    " La prima, come per tutti gli alfabeti, garantisce almeno due minuscole due maiuscole e due cifre numeriche.\r\n" +
                    " La seconda, valida ancora per gli altri alfabeti, inserisce nel testo cifrato un codice di controllo hash che da messaggi di \"Avviso\" quando la cifratura è alterata e/o non coerente con le impostazioni.\r\n" +
                    " La terza conseguenza, specifica per l'alfabeto \"Solo messaggi\", limita a 10 tentativi la ricerca di decifrare un messaggio criptato con l'uso di chiavi scelte a caso. Superato questo valore la funzione viene bloccata in modo permanente e può essere ripristinata solo reinstallando l'applicazione.\r\n" +
                    " Il messaggio in chiaro da cifrare deve essere digitato nel primo box come suggerisce la scritta interna. Per il primo carattere è automaticamente attivo il tasto delle maiuscole. A differenza delle password, il carattere \"invio\" non termina il messaggio ma da inizio a una nuova linea di scrittura.\r\n" +
                    " La fine dell'inserimento del messaggio è decretata dal click sul tasto CIFRA.\r\n" +
                    " Si possono digitare fino a 1000 caratteri. Un contatore di caratteri sull'angolo in basso a destra del box si decrementa di uno ad ogni inserimento di un nuovo carattere. Superato questo limite il numero diventa negativo ed è di colore rosso. La cifratura comunque si ferma al millesimo carattere.\r\n" +
                    " Il messaggio cifrato viene mostrato solo parzialmente, anche se uno scroll sul secondo box ci consente di vedere tutti i caratteri e di apprezzarne la complessità e quindi la sicurezza.\r\n" +
                    " Comunque il destino del messaggio cifrato è solo quello di essere inviato ad uno o più destinatari che condividono con il mittente le stesse impostazioni di ExplicitPass, in particolare le stesse chiavi segrete.\r\n" +
                    " Quest'operazione si effettua nella terza parte della pagina che offre la possibilità di inviare il messaggo cifrato tramite email.\r\n" +
                    " Per inviare una email è necessario che sia impostato l'account email. Quando si fa click sul tasto INVIA EMAIL viene inviata la email al destinatario presescelto usando le credenziali dell'account email.";
            } else if (linguaSel == 1) {
                this.lblTitoloCifratura.Text = "PLAINTEXT PASSWORD AND MESSAGES";
                this.lblPassword.Text = "Encryption Password";
                this.lblMessaggi.Text = "Encryption Messages";
                this.txtPassword.Text = "The middle section of the page ExplicitPass is used to encrypt plaintext passwords choices by the user.\r\n" +
                    "Before using this part make sure you have correctly set up the application.\r\n" +
                    "In particular, you need to choose one of the five alphabets from \"Alphabet 1\" to \"Alphabet 5\".\r\n" +
                    "The five secret keys should be inserted after the selection of the alphabet, so that subsequent scans of alphabets don't change any of the choices keys.\r\n" +
                    "If you choose the option constraints, it means that you want to ensure the presence of at least two uppercase, two lowercase and two numeric digits in the ciphertext. With \"Alphabet 4\", in addition, two special characters will also be added.\r\n" +

                    "In order to use this application to its fullest, and to make easy for you to remember your password, it is best to create plaintext password based on a predetermined rule. My suggestion is to build plaintext passwords with a single word formed from the name of the object you want to access (Web site, device, application, etc ..) followed by username. (Example: To access the Apple website, you can use: AppleYourName).\r\n" +
                    "This way it won't be necessary memorize plaintext passwords. It will be easy to know the site and your name. It's a simple rule.\r\n" +

                    "The plaintext password needs to be entered in the first box of this central part, as shown by the words in gray.\r\n" +
                    "Once you finish writing of the plaintext password, touch the button \"CIPHER\" to make the keyboard disappear and get newly encrypted password.\r\n" +
                    "If you would like to see the correspondence between the encrypted password and the plaintext password, touch the \"copy\" button first, then touch the \"DECIPHER\" button, and it will instantly create the plaintext password in the second box at the bottom of the page.\r\n" +
                    "It is not recommended to manually transcribe the encrypted password into a site's registration or access area. This can be a source of errors due to the probable complexity of the characters that are present in the ciphertext.\r\n" +
                    "It is certainly much more convenient to select encrypted password by putting your finger on the box, release it when you see the selection, and choose the two commands \"Select All\" and \"Copy\", respectively. Finally in the box of the form that is requesting access, touch again and choose the command \"Paste\".\r\n" +
                    "If desired, although not very practical, you could transfer the encrypted password to another computer that does not have ExplicitPass. To do this, choose the \"email\" button, insert your email address in the textbox, add a subject line in the next textbox, and touch \"email\" button again to send your email.";
                // Same caret placement as in the Italian branch.
                this.txtPassword.SelectionStart = this.txtPassword.Text.Length;
                this.txtMessaggi.Text = "To encrypt messages you must set the alphabet \"Only messages\". Then enter their secret keys and select one of two options \"constraints\" or \"no constraints\".\r\n" +
                    "Warning! In this case, having regard to the maximum range of the key values (0-195) it is even more important to remember that an improper scanning of the five alphabets can change one or more of your secret keys.\r\n" +
                    "Chosing of the option \"constraints\" involves three important results.\r\n" +
                    "The first, as with all the alphabets, guarantees at least two lowercase characters, two uppercase characters and two numeric digits.\r\n" +
                    "The second, still valid for other alphabets, insert in the ciphertext a \"hash\" control code which gives messages of \"Alert\" when encryption is altered and/or inconsistent with the settings.\r\n" +
                    "The third result, specific for the alphabet \"Only Messages\", limits the search to 10 attempts to decipher an encrypted message by randomly choosing keys. After 10 attempts, the function is permanently locked and can only be restored by reinstalling ExplicitPass.\r\n" +
                    "The plaintext message to be encrypted must be entered in the first box as suggested by the the word in grey. The first character is automatically an uppercase character. Unlike the password, the \"return\" key doesn't end the message, but rather initiates a new line of writing.\r\n" +
                    "To end the message you need to touch on te CIPHER button which also retract the keyboard. If there isn't any written message (you see the written: \"Write Here Plaintext Message\") also the key \"return\" retracts the keyboard.\r\n" +
                    "You can enter up to 1000 characters. A character counter in the lower right of the box is decreased by one for each insertion of a new character. If you exceed that limit, the number becomes negative and is red. However the encryption stops to thousandth character.\r\n" +
                    "The encrypted message is only partially shown, although a scroll on the second box allows you to see all the characters and to appreciate the complexity and therefore the safety.\r\n" +
                    "\n However, the encrypted message can only be sent to one or more recipients who share the same ExlicitPass settings with the sender, in particular the same secret keys.\r\n" +
                    "\n This operation is carried out in the third part of the page that offers the possibility of sending the ciphered message via email or SMS\r\n" +
                    "\n To send an email, you need to make sure that you have your iPhone email account set up. When you tap the email button, it will launch the Mail app for you.";
            }
        }

        /// <summary>
        /// Plays the click sound, then closes the form. If the sound file is missing, playSound
        /// just returns and the form still closes.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e) {
            this.playSound();
            this.Close();
        }

        /// <summary>
        /// Keeps the window proportional and rescales its contents. The sender is the form itself,
        /// because this handler is attached to this.Resize, so the cast to Control below succeeds.
        /// </summary>
        private void FormCifratura_Resize(object sender, System.EventArgs e) {

            System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;
            // Locks the aspect ratio: height = width × 1050 / 800, rounded by Convert.ToInt32 (a
            // .5 goes to the even integer). For example, width 600 gives 787.5, so the height
            // becomes 788. A height dragged by the user is replaced by the one that follows the
            // width.
            control.Size = new System.Drawing.Size(control.Size.Width, System.Convert.ToInt32(control.Size.Width * this.Hform / this.Wform));
            // Height is an int and Hform a double, so this division is done in floating point: 788
            // / 1050 ≈ 0.7505.
            this.ratio = System.Convert.ToDouble(control.Size.Height / this.Hform);

            // Each bound is the base value times ratio, rounded to the nearest integer. At ratio
            // 0.7505 the title X is 171 × 0.7505 ≈ 128.3, giving 128, and the width is 437 ×
            // 0.7505 ≈ 327.97, giving 328.
            this.titoloX = System.Convert.ToInt32(this.titoloX0 * this.ratio);
            this.titoloY = System.Convert.ToInt32(this.titoloY0 * this.ratio);
            this.titoloW = System.Convert.ToInt32(this.titoloW0 * this.ratio);
            this.titoloH = System.Convert.ToInt32(this.titoloH0 * this.ratio);
            this.lblTitoloCifratura.Size = new System.Drawing.Size(this.titoloW, this.titoloH);
            this.lblTitoloCifratura.Location = new System.Drawing.Point(this.titoloX, this.titoloY);
            // Font size in whole points. The ratio is first turned into thousandths, and integer
            // division then truncates. At ratio 0.7505, 1000 × ratio rounds to 750, and 14 × 750 /
            // 1000 = 10500 / 1000 = 10. The result is 14 at full size and 8 at the 0.6 minimum
            // (8.4 truncated).
            int fs = 14 * System.Convert.ToInt32(1000 * this.ratio) / 1000;
            this.lblTitoloCifratura.Font = new System.Drawing.Font("Arial", fs, System.Drawing.FontStyle.Bold);

            this.pwdX = System.Convert.ToInt32(this.pwdX0 * this.ratio);
            this.pwdY = System.Convert.ToInt32(this.pwdY0 * this.ratio);
            this.pwdW = System.Convert.ToInt32(this.pwdW0 * this.ratio);
            this.pwdH = System.Convert.ToInt32(this.pwdH0 * this.ratio);
            this.lblPassword.Size = new System.Drawing.Size(this.pwdW, this.pwdH);
            this.lblPassword.Location = new System.Drawing.Point(this.pwdX, this.pwdY);
            fs = 14 * System.Convert.ToInt32(1000 * this.ratio) / 1000;
            this.lblPassword.Font = new System.Drawing.Font("Arial", fs, System.Drawing.FontStyle.Bold);

            this.boxpwdX = System.Convert.ToInt32(this.boxpwdX0 * this.ratio);
            this.boxpwdY = System.Convert.ToInt32(this.boxpwdY0 * this.ratio);
            this.boxpwdW = System.Convert.ToInt32(this.boxpwdW0 * this.ratio);
            this.boxpwdH = System.Convert.ToInt32(this.boxpwdH0 * this.ratio);
            this.txtPassword.Size = new System.Drawing.Size(this.boxpwdW, this.boxpwdH);
            this.txtPassword.Location = new System.Drawing.Point(this.boxpwdX, this.boxpwdY);
            // The text boxes scale from 12 points: 12 at full size, 7 at the minimum (12 × 600 /
            // 1000 = 7.2, truncated).
            fs = 12 * System.Convert.ToInt32(1000 * this.ratio) / 1000;
            this.txtPassword.Font = new System.Drawing.Font("Arial", fs, System.Drawing.FontStyle.Regular);

            this.msgX = System.Convert.ToInt32(this.msgX0 * this.ratio);
            this.msgY = System.Convert.ToInt32(this.msgY0 * this.ratio);
            this.msgW = System.Convert.ToInt32(this.msgW0 * this.ratio);
            this.msgH = System.Convert.ToInt32(this.msgH0 * this.ratio);
            this.lblMessaggi.Size = new System.Drawing.Size(this.msgW, this.msgH);
            this.lblMessaggi.Location = new System.Drawing.Point(this.msgX, this.msgY);
            fs = 14 * System.Convert.ToInt32(1000 * this.ratio) / 1000;
            this.lblMessaggi.Font = new System.Drawing.Font("Arial", fs, System.Drawing.FontStyle.Bold);

            this.boxmsgX = System.Convert.ToInt32(this.boxmsgX0 * this.ratio);
            this.boxmsgY = System.Convert.ToInt32(this.boxmsgY0 * this.ratio);
            this.boxmsgW = System.Convert.ToInt32(this.boxmsgW0 * this.ratio);
            this.boxmsgH = System.Convert.ToInt32(this.boxmsgH0 * this.ratio);
            this.txtMessaggi.Size = new System.Drawing.Size(this.boxmsgW, this.boxmsgH);
            this.txtMessaggi.Location = new System.Drawing.Point(this.boxmsgX, this.boxmsgY);
            fs = 12 * System.Convert.ToInt32(1000 * this.ratio) / 1000;
            this.txtMessaggi.Font = new System.Drawing.Font("Arial", fs, System.Drawing.FontStyle.Regular);

            // At the 0.6 minimum the button X is 652 × 0.6 = 391.2, giving 391, and its width is
            // 36. Its right edge, 427, still matches the text boxes, whose right edge is 43 + 384
            // = 427.
            this.bcloseX = System.Convert.ToInt32(this.bcloseX0 * this.ratio);
            this.bcloseY = System.Convert.ToInt32(this.bcloseY0 * this.ratio);
            this.bcloseW = System.Convert.ToInt32(this.bcloseW0 * this.ratio);
            this.bcloseH = System.Convert.ToInt32(this.bcloseH0 * this.ratio);
            this.btnClose.Size = new System.Drawing.Size(this.bcloseW, this.bcloseH);
            this.btnClose.Location = new System.Drawing.Point(this.bcloseX, this.bcloseY);
            // The close caption scales from 16 points: 16 at full size, 9 at the minimum (9.6
            // truncated).
            fs = 16 * System.Convert.ToInt32(1000 * this.ratio) / 1000;
            this.btnClose.Font = new System.Drawing.Font("Arial", fs, System.Drawing.FontStyle.Bold);

        }

        /// <summary>
        /// Starts a drag and records where the cursor sits relative to the window's outer corner.
        /// e.Location is in client coordinates, so it is converted to screen coordinates first.
        /// Presses on the child controls raise their own events and never reach this handler.
        /// </summary>
        private void FormCifratura_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.mousedown = true;
            // Example: with the window at desktop position (100, 50) and the press at screen point
            // (130, 90), the stored offset is (30, 40).
            this.mouseX = this.PointToScreen(e.Location).X - this.DesktopLocation.X;
            this.mouseY = this.PointToScreen(e.Location).Y - this.DesktopLocation.Y;
        }

        private void FormCifratura_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
            if (this.mousedown) {
                // Moves the window so the recorded offset stays under the cursor. Continuing the
                // example, a cursor at (200, 150) moves the window to (170, 110).
                // Control.MousePosition is used rather than e.Location, which is relative to the
                // window being moved.
                this.SetDesktopLocation(
                    System.Windows.Forms.Control.MousePosition.X - this.mouseX,
                    System.Windows.Forms.Control.MousePosition.Y - this.mouseY);
            }
        }

        /// <summary>
        /// Ends the drag; later moves leave the window in place until the next press.
        /// </summary>
        private void FormCifratura_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.mousedown = false;
        }
        /// <summary>
        /// Plays the click sound from a fixed file path. A missing file is not an error: the method
        /// returns without sound.
        /// </summary>
        private void playSound() {
            string s = @"D:\Talrevik Store\Documents\IL MIO WINDOWS WORK\ExplicitPass\RISORSE\SoundTikButton3.wav";
            if (!System.IO.File.Exists(s)) {
                return;
            }
            System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer();
            simpleSound = new System.Media.SoundPlayer(s);
            // SoundPlayer.Play loads and plays the file on another thread and returns at once, so
            // the caller goes on without waiting for the sound to end.
            simpleSound.Play();
        }
        /// <summary>
        /// Dispose pattern: the components container is released only when disposing is true, that
        /// is, through Dispose rather than the finalizer. base.Dispose always runs, and it disposes
        /// the child controls held in Controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the six controls, sets their properties and adds them to the form between
        /// SuspendLayout and ResumeLayout, so layout runs once at the end. Both text boxes are
        /// multiline, read-only and vertically scrollable, and the icon comes from the form's
        /// resources. It also attaches the click, mouse and Resize handlers the rest of the class
        /// relies on. The constructor then replaces the sizes and positions and, for languages 0
        /// and 1, the texts.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCifratura));
            this.lblTitoloCifratura = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblMessaggi = new System.Windows.Forms.Label();
            this.txtMessaggi = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            this.lblMessaggi.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessaggi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMessaggi.Location = new System.Drawing.Point(74, 558);
            this.lblMessaggi.Name = "lblMessaggi";
            this.lblMessaggi.Size = new System.Drawing.Size(260, 32);
            this.lblMessaggi.TabIndex = 17;
            this.lblMessaggi.Text = "Cifratura Messaggi";
            this.lblMessaggi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txtMessaggi.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMessaggi.Location = new System.Drawing.Point(72, 595);
            this.txtMessaggi.Multiline = true;
            this.txtMessaggi.Name = "txtMessaggi";
            this.txtMessaggi.ReadOnly = true;
            this.txtMessaggi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessaggi.Size = new System.Drawing.Size(640, 350);
            this.txtMessaggi.TabIndex = 18;

            this.txtPassword.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(72, 178);
            this.txtPassword.Multiline = true;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.ReadOnly = true;
            this.txtPassword.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPassword.Size = new System.Drawing.Size(640, 350);
            this.txtPassword.TabIndex = 16;

            this.lblPassword.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPassword.Location = new System.Drawing.Point(74, 140);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(260, 32);
            this.lblPassword.TabIndex = 15;
            this.lblPassword.Text = "Cifratura Password";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.btnClose.BackColor = System.Drawing.Color.Red;
            this.btnClose.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(652, 51);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(60, 30);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "X";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.lblTitoloCifratura.BackColor = System.Drawing.Color.Yellow;
            this.lblTitoloCifratura.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitoloCifratura.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTitoloCifratura.Location = new System.Drawing.Point(171, 37);
            this.lblTitoloCifratura.Name = "lblTitoloCifratura";
            this.lblTitoloCifratura.Size = new System.Drawing.Size(437, 44);
            this.lblTitoloCifratura.TabIndex = 1;
            this.lblTitoloCifratura.Text = "PASSWORD E MASSAGGI IN CHIARO";
            this.lblTitoloCifratura.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 1011);
            this.Controls.Add(this.txtMessaggi);
            this.Controls.Add(this.lblMessaggi);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTitoloCifratura);
            this.ForeColor = System.Drawing.Color.DimGray;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCifratura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Guida Cifratura";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormCifratura_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormCifratura_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormCifratura_MouseUp);
            this.Resize += new System.EventHandler(this.FormCifratura_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
