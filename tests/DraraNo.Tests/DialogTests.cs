/*
 * Checks two dialogs under a real message loop. The message form's label text is reloaded when the
 * UI culture changes, and its single button closes the form with OK. The help window's shared
 * instance is replaced once the shown one is closed. The first test puts the thread's UI culture
 * back in a finally block, because later tests on the same thread read it.
 */
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DraraNo.MutiLanguage;
using Xunit;

namespace DraraNo.Tests
{
    public class DialogTests
    {
        [Fact]
        public void MessageFormFollowsTheLanguageAndAnswersOk()
        {
            CultureInfo cultureBefore = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                using (MessageForm messageForm = new MessageForm())
                {
                    messageForm.Show();
                    // Single throws unless the form holds exactly one label, so any added label
                    // makes the test fail at this point.
                    Label label = messageForm.Controls.OfType<Label>().Single();
                    string sEnglish = label.Text;

                    // As GMenu does for its open forms when the tray's language changes.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
                    // The label object is kept across the reload, so reading label.Text again
                    // shows whether LoadLanguage rewrote it in place.
                    MultiLanguage.LoadLanguage(messageForm, typeof(MessageForm), null);
                    Assert.NotEqual(sEnglish, label.Text);
                    Assert.NotEqual("skinLabel1", label.Text);

                    messageForm.Controls.OfType<Button>().Single().PerformClick();
                    Assert.Equal(DialogResult.OK, messageForm.DialogResult);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = cultureBefore;
            }
        }

        [Fact]
        public void HelpWindowOpensAndCloses()
        {
            WFWebBrowser wfWebBrowser = WFWebBrowser.getInstant();
            wfWebBrowser.Show();
            Application.DoEvents();
            wfWebBrowser.Close();
            Assert.True(wfWebBrowser.IsDisposed);
            // getInstant must hand back a new form once the earlier one is disposed; otherwise a
            // later Show would act on a disposed window.
            Assert.NotSame(wfWebBrowser, WFWebBrowser.getInstant());
        }
    }
}
