using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DraraNo.MutiLanguage
{
    /// <summary>
    /// The windows' texts in the current UI language. Language\&lt;culture name with '_'&gt;.xml beside
    /// the program holds a &lt;Form Name="form type name"&gt; per window with one
    /// &lt;Text Name="control name or key"&gt;text&lt;/Text&gt; per entry. A language without a file
    /// reads en_US.xml.
    /// </summary>
    public static class MultiLanguage
    {
        private static readonly string sLanguageDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");

        /// <summary>
        /// Sets the Text of control, its child controls and tool strip items at any depth from
        /// formType's entries of the current language, by Name; those without an entry keep
        /// their text. A given fontFamily replaces the family of each, keeping size and style.
        /// A null control (a form without a ContextMenuStrip) does nothing.
        /// </summary>
        public static void LoadLanguage(this Control control, Type formType, FontFamily fontFamily)
        {
            if (control != null)
            {
                LoadControl(control, getFormTexts(formType.Name), fontFamily);
            }
        }

        /// <summary>
        /// The text of key in TForm's entries of the current language, null when it has none.
        /// </summary>
        public static string getStringMultiLanguage<TForm>(string key)
        {
            string sText;
            return getFormTexts(typeof(TForm).Name).TryGetValue(key, out sText) ? sText : null;
        }

        private static void LoadControl(Control control, Dictionary<string, string> dTexts, FontFamily fontFamily)
        {
            string sText;
            if (dTexts.TryGetValue(control.Name, out sText))
            {
                control.Text = sText;
            }
            if (fontFamily != null)
            {
                control.Font = new Font(fontFamily, control.Font.Size, control.Font.Style, control.Font.Unit);
            }
            if (control is ToolStrip)
            {
                LoadItems(((ToolStrip)control).Items, dTexts, fontFamily);
            }
            foreach (Control child in control.Controls)
            {
                LoadControl(child, dTexts, fontFamily);
            }
        }

        private static void LoadItems(ToolStripItemCollection items, Dictionary<string, string> dTexts, FontFamily fontFamily)
        {
            foreach (ToolStripItem item in items)
            {
                string sText;
                // Items made in code may have no Name.
                if (item.Name != null && dTexts.TryGetValue(item.Name, out sText))
                {
                    item.Text = sText;
                }
                if (fontFamily != null)
                {
                    item.Font = new Font(fontFamily, item.Font.Size, item.Font.Style, item.Font.Unit);
                }
                if (item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).HasDropDownItems)
                {
                    LoadItems(((ToolStripDropDownItem)item).DropDownItems, dTexts, fontFamily);
                }
            }
        }

        /// <summary>
        /// The entries of sFormName in the file of the thread's current UI culture.
        /// </summary>
        private static Dictionary<string, string> getFormTexts(string sFormName)
        {
            string sFile = Path.Combine(sLanguageDir, CultureInfo.CurrentUICulture.Name.Replace('-', '_') + ".xml");
            if (!File.Exists(sFile))
            {
                sFile = Path.Combine(sLanguageDir, GMenuLang.Language_E.en_US + ".xml");
            }
            return XDocument.Load(sFile).Root.Elements("Form")
                .Where(form => (string)form.Attribute("Name") == sFormName)
                .Elements("Text")
                .ToDictionary(text => (string)text.Attribute("Name"), text => text.Value);
        }
    }
}
