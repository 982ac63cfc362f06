/*
 * Test helpers and a fake mail server for the window tests. Campo reads a window's private field
 * by name, so tests can fill its boxes and press its buttons. ClickConAvviso presses a button,
 * then captures and closes the message box it raises. ServerSmtp listens on a free loopback port
 * from construction until Dispose and serves connections one at a time on a background thread. It
 * records everything a connection sent up to each DATA end as one string, which tests read from
 * Messaggi once the click returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Windows Forms keeps one window system per process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ExplicitPass.Tests
{
    /// <summary>
    /// Helpers that reach the windows' private controls and close the message boxes they show.
    /// </summary>
    static class Aiuti
    {
        /// <summary>
        /// The field is looked up on the object's runtime type only, so a private field declared in
        /// a base class is not found. An unknown name makes GetValue run on null and throw, and a
        /// field of another type fails the cast; either way the test fails.
        /// </summary>
        public static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Clicks the button and closes the message box it opens, if any: caption and text, or null.
        /// The text is read from Mono's own message box form.
        /// </summary>
        public static string[] ClickConAvviso(Button bottone)
        {
            string[] avviso = null;
            // The timer ticks on this thread, so it can fire only while messages are pumped here,
            // as the message box's modal loop does while PerformClick is still running.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        // Matching by type name means only message boxes are closed; the window
                        // under test stays open.
                        if (f.GetType().Name != "MessageBoxForm")
                            continue;
                        avviso = new[] { f.Text, (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) };
                        f.Close();
                        return;
                    }
                };
                timer.Start();
                bottone.PerformClick();
            }
            return avviso;
        }
    }

    /// <summary>
    /// An SMTP server on 127.0.0.1 that answers every command with success and keeps each message
    /// it receives, envelope commands and data together. It offers STARTTLS with the certificate
    /// localhost.pfx, which the tests' process trusts.
    /// </summary>
    sealed class ServerSmtp : IDisposable
    {
        private static readonly X509Certificate2 certificato = new X509Certificate2(Path.Combine(Path.GetDirectoryName(new Uri(typeof(ServerSmtp).Assembly.CodeBase).LocalPath), "localhost.pfx"), "");
        /// <summary>
        /// Port 0 lets the system choose a free port, which Porta reads back once Start has run.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> Messaggi = new List<string>();

        public ServerSmtp()
        {
            // This is process-wide: later TLS checks in the process, the mail client's included,
            // accept a certificate when its hash equals that of localhost.pfx, whatever the chain
            // errors.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, catena, errori) => c.GetCertHashString() == certificato.GetCertHashString();
            listener.Start();
            new Thread(Servi) { IsBackground = true }.Start();
        }

        public string Porta => ((IPEndPoint)listener.LocalEndpoint).Port.ToString();

        private void Servi()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        var reader = new StreamReader(client.GetStream());
                        var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        var messaggio = new StringBuilder();
                        writer.WriteLine("220 localhost");
                        for (string riga = reader.ReadLine(); riga != null && riga != "QUIT"; riga = reader.ReadLine())
                        {
                            messaggio.Append(riga).Append('\n');
                            // These lines open a multi-line reply. Since EHLO is not DATA, the 250
                            // OK written below closes it, so the client sees STARTTLS offered.
                            if (riga.StartsWith("EHLO "))
                                writer.WriteLine("250-localhost\r\n250-STARTTLS");
                            if (riga == "STARTTLS")
                            {
                                writer.WriteLine("220 Ready");
                                var ssl = new SslStream(client.GetStream());
                                ssl.AuthenticateAsServer(certificato, false, SslProtocols.Tls | SslProtocols.Tls12, false);
                                // The plain reader is dropped. The client sends nothing after
                                // STARTTLS until the 220 and the handshake, so none of its data is
                                // left in that reader's buffer. The continue keeps the 250 OK from
                                // being written.
                                reader = new StreamReader(ssl);
                                writer = new StreamWriter(ssl) { AutoFlush = true, NewLine = "\r\n" };
                                continue;
                            }
                            if (riga != "DATA")
                            {
                                writer.WriteLine("250 OK");
                                continue;
                            }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            for (riga = reader.ReadLine(); riga != null && riga != "."; riga = reader.ReadLine())
                                messaggio.Append(riga).Append('\n');
                            // The message is stored before the final 250 OK, so by the time the
                            // mail client sees success it is already in Messaggi.
                            lock (Messaggi)
                                Messaggi.Add(messaggio.ToString());
                            writer.WriteLine("250 OK");
                        }
                        writer.WriteLine("221 Bye");
                    }
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is IOException)
            {
            }
        }

        public void Dispose()
        {
            // Stopping the listener makes the blocked AcceptTcpClient throw, which ends Servi's
            // thread through its catch.
            listener.Stop();
        }
    }
}
