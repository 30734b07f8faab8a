/*
 * Checks that StringSrc returns the shipped English text for a known key and hands back an unknown
 * key unchanged, and that it uses the English texts when the UI culture is fr-FR. It also checks
 * that an OK_Cancel MsgBox returns OK or Cancel depending on the button clicked.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using StringSource;
using UserCtrlsForVehicleApp;
using Xunit;

namespace MVA.Tests
{
    /// <summary>
    /// The texts shipped in the library's strings file, and the message box that shows them.
    /// </summary>
    public class StringSrcTests
    {
        [Fact]
        public void GivesTheShippedTextOfAKey()
        {
            Assert.Equal("Exit the client?", StringSrc.GetInstance().FindSourceString("CloseExe"));
            Assert.Equal("Please use a screen resolution of at least 1024x768.", StringSrc.GetInstance().FindSourceString("Select Resolution"));
            Assert.Equal("NoSuchKey", StringSrc.GetInstance().FindSourceString("NoSuchKey"));
        }

        [Fact]
        public void ALanguageWithoutAFileGetsTheEnglishTexts()
        {
            // The thread's UI culture is restored in finally, so later tests on this thread keep
            // their culture.
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr-FR");
                // The true flag lets a non-public constructor be used, and a new instance reads
                // the fr-FR culture set above.
                StringSrc src = (StringSrc)Activator.CreateInstance(typeof(StringSrc), true);
                Assert.Equal("fr-FR", src.SystemLanguageName);
                Assert.Equal("Exit the client?", src.FindSourceString("CloseExe"));
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        static DialogResult Answer(MsgBox.FormType type, Func<Form, IButtonControl> button)
        {
            using (MsgBox box = new MsgBox("RebootDVR?", type))
            {
                // The click waits for Shown, so ShowDialog's modal loop is already running and
                // ends with that button's result.
                box.Shown += (s, e) => button(box).PerformClick();
                return box.ShowDialog();
            }
        }

        [Fact]
        public void OkCancelAnswersOkOnlyWhenConfirmed()
        {
            Assert.Equal(DialogResult.OK, Answer(MsgBox.FormType.OK_Cancel, b => b.AcceptButton));
            Assert.Equal(DialogResult.Cancel, Answer(MsgBox.FormType.OK_Cancel, b => b.CancelButton));
        }
    }
}
