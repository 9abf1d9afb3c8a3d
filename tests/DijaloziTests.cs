/*
 * Exercises the dialogs through their real modal loops. Drive starts a WinForms timer before the
 * blocking show call, and the timer's tick runs inside that loop. The test callback then reads
 * labels by control name and presses buttons through the protected OnMouseUp. Each test checks the
 * returned DialogResult and the texts it captured while the dialog was open.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SELVAROData.Prijem;
using UIControls.Dialogs;
using Xunit;

namespace UIControls.Tests
{
    public class DijaloziTests
    {
        /// <summary>
        /// Calls show, and hands the dialog it opens to act from inside the modal loop.
        /// </summary>
        static DialogResult Drive(Func<DialogResult> show, Action<Form> act)
        {
            // Set inside the tick and read only after show returns, so a failed assertion inside
            // the dialog still surfaces as the test's failure.
            Exception error = null;
            bool opened = false;
            // A forms timer ticks on the UI thread through the message pump, so it keeps firing
            // while ShowDialog blocks this method.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks that come before the dialog becomes visible find no form and just wait 50
                // ms for the next one.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible);
                if (form == null) { return; }
                timer.Stop();
                opened = true;
                // The form is closed on error so that the modal loop ends and show returns instead
                // of hanging the test.
                try { act(form); } catch (Exception ex) { error = ex; form.Close(); }
            };
            timer.Start();
            DialogResult result = show();
            timer.Dispose();
            // If the timer never found a form, opened stays false and the assertion below reports
            // that.
            if (error != null) { throw error; }
            Assert.True(opened, "the dialog did not open");
            return result;
        }

        static string LabelText(Form form, string name)
        {
            // The search includes nested children, and Single throws unless exactly one control
            // carries the name.
            return form.Controls.Find(name, true).Single().Text;
        }

        /// <summary>
        /// Releases the mouse on the named button, which is what its handler listens to.
        /// </summary>
        static void MouseUp(Form form, string button)
        {
            // Uses a left-button press with one click at point 0,0.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form.Controls.Find(button, true).Single(), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        [Fact]
        public void InfoDijalog_ShowsMessageAndCaption_OkOnlyFromButton()
        {
            string text = null, title = null;
            Assert.Equal(DialogResult.OK, Drive(() => InfoDijalog.Show("Roba je primljena.", "Prijem"), f =>
            {
                text = LabelText(f, "lbl_text");
                title = ((Dijalog)f).Title;
                MouseUp(f, "btn_ok");
            }));
            Assert.Equal("Roba je primljena.", text);
            Assert.Equal("Prijem", title);
            // Closing the form without pressing a button makes the dialog return Cancel.
            Assert.Equal(DialogResult.Cancel, Drive(() => InfoDijalog.Show("Roba je primljena.", "Prijem"), f => f.Close()));
        }

        [Fact]
        public void DaNeDijalog_AnswersYesNoOrCancel()
        {
            string text = null, title = null;
            Assert.Equal(DialogResult.Yes, Drive(() => DaNeDijalog.Show("Da li ste sigurni?", "Potvrda"), f =>
            {
                text = LabelText(f, "lbl_text");
                title = ((Dijalog)f).Title;
                MouseUp(f, "btn_da");
            }));
            Assert.Equal("Da li ste sigurni?", text);
            Assert.Equal("Potvrda", title);
            Assert.Equal(DialogResult.No, Drive(() => DaNeDijalog.Show("Da li ste sigurni?", "Potvrda"), f => MouseUp(f, "btn_ne")));
            Assert.Equal(DialogResult.Cancel, Drive(() => DaNeDijalog.Show("Da li ste sigurni?", "Potvrda"), f => f.Close()));
        }

        [Fact]
        public void DirektnoOdvajanjeDijalog_ShowsModelAndQuantity_PotvrdiOkOdustaniCancel()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Pinned to en-US so the group separator is a comma, for example 1234.56 formats as
            // "1,235".
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            try
            {
                DirektnoOdvajanjeModel model = new DirektnoOdvajanjeModel { imeKupca = "Market", artikal = "Jabuke", kolicina = 1234.56m };
                DirektnoOdvajanjeDijalog dialog = new DirektnoOdvajanjeDijalog(model, 12.4m);
                Assert.Equal("Obaveštenje o direktnom odvajanju!", dialog.Title);
                Assert.Equal("Jabuke", LabelText(dialog, "lbl_artikal"));
                // The customer label shows the name twice, joined by " - ".
                Assert.Equal("Market - Market", LabelText(dialog, "lbl_kupac"));
                // Both quantities show with no decimals: 1234.56 rounds to "1,235" and 12.4 rounds
                // to "12".
                Assert.Equal("1,235", LabelText(dialog, "lbl_zaOdvajanje"));
                Assert.Equal("12", LabelText(dialog, "lbl_odvojeno"));

                dialog.Kolicina = 7m;
                Assert.Equal("7", LabelText(dialog, "lbl_odvojeno"));
                dialog.Odvajanje = new DirektnoOdvajanjeModel { imeKupca = "Pijaca", artikal = "Kruske", kolicina = 3m };
                Assert.Equal("Kruske", LabelText(dialog, "lbl_artikal"));
                Assert.Equal("3", LabelText(dialog, "lbl_zaOdvajanje"));
                // A null model clears the article and quantity labels but leaves the separated
                // amount set through Kolicina.
                dialog.Odvajanje = null;
                Assert.Equal("", LabelText(dialog, "lbl_artikal"));
                Assert.Equal("", LabelText(dialog, "lbl_zaOdvajanje"));
                Assert.Equal("7", LabelText(dialog, "lbl_odvojeno"));

                // These dialogs are built fresh, because the one above was never shown.
                Assert.Equal(DialogResult.OK, Drive(() => new DirektnoOdvajanjeDijalog(model, 1m).ShowDialog(), f => MouseUp(f, "btn_gotovo")));
                Assert.Equal(DialogResult.Cancel, Drive(() => new DirektnoOdvajanjeDijalog(model, 1m).ShowDialog(), f => MouseUp(f, "btn_odustani")));
            }
            finally
            {
                // Restores the caller's culture even when an assertion fails.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
