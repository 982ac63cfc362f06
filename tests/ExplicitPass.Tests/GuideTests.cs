/*
 * Tests of what the three windows share and of the help windows' texts. Apri opens a window by the
 * names Program.Main accepts, with language 0 and an empty account, and Sonda uses it too. Tutti
 * lists every control beneath a window. The text tests build a window without showing it. The
 * resize test shows one, records each control's bounds and font, narrows the window and compares.
 * The close test runs Sonda in a separate mono process and relies on its exit code.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ExplicitPass.Tests
{
    /// <summary>
    /// The two help windows' texts, and what the three windows share: resizing and the close button.
    /// </summary>
    public class GuideTests
    {
        internal static Form Apri(string finestra)
        {
            if (finestra == "cifratura")
                return new FormCifratura(0);
            if (finestra == "decifratura")
                return new FormDecifratura(0);
            return new FormEmail("", "", "", "", "", 0);
        }

        static IEnumerable<Control> Tutti(Control padre)
        {
            // Depth first: each control is followed by all of its descendants, and the root itself
            // is not included.
            return padre.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Tutti(c)));
        }

        /// <summary>
        /// Language 2 lies outside the two known languages: a title is still expected, but both
        /// help texts should be empty.
        /// </summary>
        [Theory]
        [InlineData(0, "PASSWORD E MESSAGGI IN CHIARO", "La sezione centrale", "Per cifrare messaggi")]
        [InlineData(1, "PLAINTEXT PASSWORD AND MESSAGES", "The middle section", "To encrypt messages")]
        [InlineData(2, "PASSWORD E MASSAGGI IN CHIARO", "", "")]
        public void CifraturaMostraITestiDellaLingua(int lingua, string titolo, string password, string messaggi)
        {
            using (var form = new FormCifratura(lingua))
            {
                Assert.Equal(titolo, Aiuti.Campo<Label>(form, "lblTitoloCifratura").Text);
                Assert.StartsWith(password, Aiuti.Campo<TextBox>(form, "txtPassword").Text);
                Assert.StartsWith(messaggi, Aiuti.Campo<TextBox>(form, "txtMessaggi").Text);
                // StartsWith passes for any text when the expected start is empty. These two lines
                // therefore make an empty expectation mean an empty text, and a non-empty one a
                // non-empty text.
                Assert.Equal(password == "", Aiuti.Campo<TextBox>(form, "txtPassword").Text == "");
                Assert.Equal(messaggi == "", Aiuti.Campo<TextBox>(form, "txtMessaggi").Text == "");
            }
        }

        [Theory]
        [InlineData(0, "VERIFICA CIFRATURA", "Questa funzione consente", "La seconda funzione")]
        [InlineData(1, "ENCRYPTION VERIFICATION", "This feature allows", "The second function")]
        [InlineData(2, "VERIFICA CIFRATURA", "", "")]
        public void DecifraturaMostraITestiDellaLingua(int lingua, string titolo, string verifica, string email)
        {
            using (var form = new FormDecifratura(lingua))
            {
                Assert.Equal(titolo, Aiuti.Campo<Label>(form, "lblTitoloDecifratura").Text);
                Assert.StartsWith(verifica, Aiuti.Campo<TextBox>(form, "txtVerificaCifratura").Text);
                Assert.StartsWith(email, Aiuti.Campo<TextBox>(form, "txtInvioEmail").Text);
                Assert.Equal(verifica == "", Aiuti.Campo<TextBox>(form, "txtVerificaCifratura").Text == "");
                Assert.Equal(email == "", Aiuti.Campo<TextBox>(form, "txtInvioEmail").Text == "");
            }
        }

        [Theory]
        [InlineData("cifratura")]
        [InlineData("decifratura")]
        [InlineData("email")]
        public void IlRidimensionamentoScalaTuttoConLaStessaProporzione(string finestra)
        {
            using (Form form = Apri(finestra))
            {
                form.Show();
                Assert.Equal(new System.Drawing.Size(800, 1050), form.Size);
                // Bounds and font size are captured per control before the resize, to compare
                // after it.
                var pieni = Tutti(form).ToDictionary(c => c, c => Tuple.Create(c.Bounds, c.Font.Size));

                form.Width = 600;

                // Height follows width in proportion: 1050 * 600 / 800 = 787.5, expected as 788.
                Assert.Equal(788, form.Height);
                // For example, a control at X = 100 is expected at Convert.ToInt32(100 * 0.7505) =
                // 75.
                double ratio = 788 / 1050.0;
                foreach (var c in pieni)
                {
                    var b = c.Value.Item1;
                    // Mono's layout shifts the group box's anchored children by a few pixels that
                    // scale too, so their rounding may differ by one.
                    Assert.InRange(c.Key.Left - Convert.ToInt32(b.X * ratio), -1, 1);
                    Assert.InRange(c.Key.Top - Convert.ToInt32(b.Y * ratio), -1, 1);
                    Assert.InRange(c.Key.Width - Convert.ToInt32(b.Width * ratio), -1, 1);
                    // A single-line text box keeps the height of its font.
                    if (!(c.Key is TextBox) || ((TextBox)c.Key).Multiline)
                        Assert.InRange(c.Key.Height - Convert.ToInt32(b.Height * ratio), -1, 1);
                    // Fonts scale by the width ratio 600 / 800, in integer arithmetic on the
                    // truncated size. A 14.25-point font is expected at 14 * 750 / 1000 = 10
                    // points.
                    Assert.Equal((int)c.Value.Item2 * 750 / 1000, c.Key.Font.Size);
                }
                // The close button scales from 16 points: 16 * 750 / 1000.
                Assert.Equal(12, Aiuti.Campo<Button>(form, "btnClose").Font.Size);
            }
        }

        [Theory]
        [InlineData("cifratura")]
        [InlineData("decifratura")]
        [InlineData("email")]
        public void IlPulsanteXChiudeLaFinestraSenzaFileAudio(string finestra)
        {
            // In a process of its own, where a failure on the sound's thread ends the process. The
            // test assembly itself may be a shadow copy, away from the program.
            var sonda = new ProcessStartInfo("mono", "\"" + new Uri(typeof(Sonda).Assembly.CodeBase).LocalPath + "\" " + finestra) { UseShellExecute = false };
            using (Process processo = Process.Start(sonda))
            {
                // Sonda returns 0 when the window was disposed. Any other code, or no exit within
                // a minute, fails the test.
                Assert.True(processo.WaitForExit(60000));
                Assert.Equal(0, processo.ExitCode);
            }
        }
    }
}
