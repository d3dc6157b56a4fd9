/*
 * Checks the language loader. For a form type's section, it sets the text of named controls and
 * menu items at any depth, leaves unnamed or unlisted ones untouched, and can change the font
 * family. The current UI culture picks the language file, falling back to English, and every
 * language file must list the same form and text entries. InCulture switches the thread's UI
 * culture for a single call and always restores it, so no test leaks a culture into the next.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using DraraNo.MutiLanguage;
using Xunit;

namespace DraraNo.Tests
{
    public class MultiLanguageTests
    {
        // Only their names matter: the lookup reads the section named after the form type.
        private class GMenu { }
        private class WF_Mouse { }

        /// <summary>
        /// The culture is saved before it is changed; restoring it in finally keeps it correct even
        /// when func throws.
        /// </summary>
        private static T InCulture<T>(string sCulture, Func<T> func)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(sCulture);
            try
            {
                return func();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void LoadingSetsNestedControlsAndDropDownItemsByNameAndKeepsTheRest()
        {
            using (Form form = new Form { Name = "GMenu" })
            using (Font font = new Font(FontFamily.GenericSerif, 11F, FontStyle.Bold))
            {
                FontFamily mono = FontFamily.GenericMonospace;
                // The labels sit inside a panel, so the loader has to search child controls and
                // not only the form's direct ones.
                Panel panel = new Panel { Name = "panel" };
                Label known = new Label { Name = "skinLabelAdSetBrightness", Text = "x", Font = font };
                Label unknown = new Label { Name = "skinLabelNotListed", Text = "keep" };
                panel.Controls.Add(known);
                panel.Controls.Add(unknown);
                MenuStrip menu = new MenuStrip();
                ToolStripMenuItem screen = new ToolStripMenuItem { Name = "screenToolStripMenuItem" };
                ToolStripMenuItem display1 = new ToolStripMenuItem { Name = "display1ToolStripMenuItem" };
                // This item has a text but no name, so no entry can match it.
                ToolStripMenuItem unnamed = new ToolStripMenuItem("keep too");
                screen.DropDownItems.AddRange(new ToolStripItem[] { display1, unnamed });
                menu.Items.Add(screen);
                form.Controls.Add(panel);
                form.Controls.Add(menu);

                // The extension form passes the form itself as the root; the lambda returns 0 only
                // to fit InCulture's Func.
                InCulture("zh-CN", () => { form.LoadLanguage(typeof(GMenu), mono); return 0; });

                Assert.Equal(new[] { "亮度", "keep", "屏幕", "显示器1", "keep too" },
                    new[] { known.Text, unknown.Text, screen.Text, display1.Text, unnamed.Text });
                // Only the family changes: the size of 11 and the bold style carry over from the
                // label's old font.
                Assert.Equal(mono.Name, known.Font.FontFamily.Name);
                Assert.Equal(11F, known.Font.Size);
                Assert.Equal(FontStyle.Bold, known.Font.Style);
                Assert.Equal(mono.Name, display1.Font.FontFamily.Name);

                // No font family keeps the fonts; a null control (no ContextMenuStrip) is skipped.
                InCulture("en-US", () => { MultiLanguage.LoadLanguage(panel, typeof(GMenu), null); MultiLanguage.LoadLanguage(null, typeof(GMenu), null); return 0; });
                // The same entry now gives the English text, and the monospace family set earlier
                // stays because no family was passed.
                Assert.Equal("Brightness", known.Text);
                Assert.Equal(mono.Name, known.Font.FontFamily.Name);
            }
        }

        [Fact]
        public void TheCurrentUICultureChoosesTheTextAndAMissingFileFallsBackToEnglish()
        {
            // The type argument picks the form section, which is why the same key under GMenu
            // gives null below.
            Func<string> lookup = () => MultiLanguage.getStringMultiLanguage<WF_Mouse>("LIGHT_EFFECT_Blink");

            Assert.Equal("Blink", InCulture("en-US", lookup));
            Assert.Equal("闪烁", InCulture("zh-CN", lookup));
            Assert.Equal("点滅", InCulture("ja-JP", lookup));
            // French has no language file and falls back to English, and so does the invariant
            // culture "".
            Assert.Equal("Blink", InCulture("fr-FR", lookup));
            Assert.Equal("Blink", InCulture("", lookup));
            // A key the form lacks gives null, so the callers list the enum name instead.
            Assert.Null(InCulture("ja-JP", () => MultiLanguage.getStringMultiLanguage<WF_Mouse>("ZZ_LastOne")));
            Assert.Null(InCulture("ja-JP", () => MultiLanguage.getStringMultiLanguage<GMenu>("LIGHT_EFFECT_Blink")));
        }

        [Fact]
        public void EveryLanguageNamesTheSameEntries()
        {
            // An entry one language lacks would keep the previous language's text after a switch.
            string sDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");
            // Each entry becomes "form/text". The arrays are compared element by element, so every
            // file must list its entries in the same order as English.
            Func<string, string[]> entries = sLanguage => XDocument.Load(Path.Combine(sDir, sLanguage + ".xml")).Root.Elements("Form")
                .SelectMany(form => form.Elements("Text").Select(text => (string)form.Attribute("Name") + "/" + (string)text.Attribute("Name")))
                .ToArray();
            string[] english = entries("en_US");

            // No entry may appear twice in the English file.
            Assert.Equal(english.Length, english.Distinct().Count());
            Assert.Equal(english, entries("zh_CN"));
            Assert.Equal(english, entries("ja_JP"));
            // The names of the language enum must match the file names in the folder one to one,
            // for example "en_US" for en_US.xml.
            Assert.Equal(Enum.GetNames(typeof(GMenuLang.Language_E)).OrderBy(s => s), Directory.GetFiles(sDir, "*.xml").Select(Path.GetFileNameWithoutExtension).OrderBy(s => s));
        }
    }
}
