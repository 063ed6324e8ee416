/*
 * Keeps one copy of clipboard content in several formats and hands it back by format name,
 * following the WinForms IDataObject contract. SetData routes each value by comparing the format
 * string. A ClipboardCommand and a List<TElement> are stored as objects, while CSV, plain text and
 * HTML go through ToString and are written into a fresh MemoryStream, with HTML first wrapped by
 * EnrichHTML. GetData and GetDataPresent match the same five format names. The short overloads at
 * the end forward to the autoConvert versions, and autoConvert is ignored throughout.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;

namespace TellaLin.UIDataModel.Clipboard
{
    [Serializable, ComVisible(true)]
    public class ClipboardWrapper<TElement> : IDataObject
    {
        private MemoryStream textStream;
        private MemoryStream csvStream;
        private MemoryStream htmlStream;
        private List<TElement> elements;
        private ClipboardCommand clipboardCommand;

        #region IDataObject Member

        /// <summary>
        /// Names are compared by exact, case-sensitive equality, so an unknown name, or a format
        /// never set, gives null.
        /// </summary>
        public virtual object GetData(string format, bool autoConvert)
        {
            if (format == typeof(ClipboardCommand).FullName) { return clipboardCommand; }
            if (format == typeof(TElement).FullName) { return elements; }
            if (format == DataFormats.CommaSeparatedValue) { return csvStream; }
            if (format == DataFormats.Text) { return textStream; }
            if (format == DataFormats.Html) { return htmlStream; }

            return null;
        }

        public virtual void SetData(string format, bool autoConvert, object data)
        {
            StreamWriter writer = null;
            // ToString runs before any format test, so null data throws NullReferenceException
            // whatever the format.
            String text = data.ToString();

            // Data of any other type throws InvalidCastException here.
            if (format == typeof(ClipboardCommand).FullName) { clipboardCommand = (ClipboardCommand)data; }
            // The as-cast stores null for anything that is not a List<TElement>, and
            // GetDataPresent then reports the elements absent.
            if (format == typeof(TElement).FullName) { elements = data as List<TElement>; }
            if (format == DataFormats.CommaSeparatedValue) { csvStream = new MemoryStream(); writer = new StreamWriter(csvStream); }
            if (format == DataFormats.Text) { textStream = new MemoryStream(); writer = new StreamWriter(textStream); }
            if (format == DataFormats.Html) { htmlStream = new MemoryStream(); writer = new StreamWriter(htmlStream); text = EnrichHTML(text); }

            if (writer != null)
            {
                writer.Write(text);
                // The writer is flushed but not disposed, because disposing a StreamWriter would
                // close the MemoryStream that GetData hands out.
                writer.Flush();
            }
        }

        /// <summary>
        /// The command format is always reported present, even before SetData; GetData then yields
        /// the default None. The list counts only when it holds at least one item.
        /// </summary>
        public virtual bool GetDataPresent(string format, bool autoConvert)
        {
            if (format == typeof(ClipboardCommand).FullName) { return true; }
            if (format == typeof(TElement).FullName) { return elements != null && elements.Count > 0; }
            if (format == DataFormats.CommaSeparatedValue) { return csvStream != null; }
            if (format == DataFormats.Text) { return textStream != null; }
            if (format == DataFormats.Html) { return htmlStream != null; }

            return false;
        }

        public virtual string[] GetFormats(bool autoConvert) => new string[] { typeof(ClipboardCommand).FullName, typeof(TElement).FullName, DataFormats.CommaSeparatedValue, DataFormats.Text, DataFormats.Html };

        /// <summary> Method enriches a html-string with start- and end-tags
        /// which tell substring-positions of the envelope html-tag and
        /// the copied inner html-tag.
        /// </summary>
        private string EnrichHTML(string text)
        {
            // The placeholders are eight zeros, the same width as each number inserted later, so
            // byte offsets measured here match the final string. Uppercasing lets the IndexOf
            // calls below find "<HTML>" and the comment markers. For text "<b>x</b>" the offsets
            // come out as StartHTML 97, StartFragment 111, EndFragment 142 and EndHTML 178.
            String dummy = ("Version:0.9\r\n" +
                           "StartHTML:00000000\r\n" +
                           "EndHTML:00000000\r\n" +
                           "StartFragment:00000000\r\n" +
                           "EndFragment:00000000\r\n" +
                           "<html><body>\r\n" +
                           "<!--StartFragment -->\r\n" +
                            text +
                           "<!--EndFragment-->\r\n" +
                           "</body>\r\n" +
                           "</html>").ToUpper();

            // The real header leaves the numbers empty, and each is inserted below as an
            // eight-character left-aligned field, so 97 becomes "97" followed by six spaces.
            String template = "Version:0.9\r\n" +
                              "StartHTML:\r\n" +
                              "EndHTML:\r\n" +
                              "StartFragment:\r\n" +
                              "EndFragment:\r\n" +
                              "<html><body>\r\n" +
                              "<!--StartFragment -->\r\n" +
                              text +
                              "<!--EndFragment-->\r\n" +
                              "</body>\r\n" +
                              "</html>";

            // The added 10 skips "StartHTML" and its colon, and the 8, 14 and 12 below do the same
            // for their keys.
            int startHtmlIndex = template.IndexOf("StartHTML") + 10;
            // Offsets are UTF-8 byte counts, so a non-ASCII character in text adds more than one.
            int distance = Encoding.UTF8.GetByteCount(dummy.Substring(0, dummy.IndexOf("<HTML>")));
            string result = template.Insert(startHtmlIndex, string.Format("{0,-8:D}", distance));

            // The key is searched for again in result because each Insert shifts everything after
            // it.
            int endHtmlIndex = result.IndexOf("EndHTML") + 8;
            distance = Encoding.UTF8.GetByteCount(dummy);
            result = result.Insert(endHtmlIndex, string.Format("{0,-8:D}", distance));

            int startFragmentIndex = result.IndexOf("StartFragment") + 14;
            distance = Encoding.UTF8.GetByteCount(dummy.Substring(0, dummy.IndexOf("<!--STARTFRAG")));
            result = result.Insert(startFragmentIndex, string.Format("{0,-8:D}", distance));

            int endFragmentIndex = result.IndexOf("EndFragment") + 12;
            distance = Encoding.UTF8.GetByteCount(dummy.Substring(0, dummy.IndexOf("<!--ENDFRAG")));
            result = result.Insert(endFragmentIndex, string.Format("{0,-8:D}", distance));

            return result;
        }

        #endregion


        #region IDataObject Member

        /// <summary>
        /// These forward to the virtual methods above with autoConvert true, so overriding those
        /// covers every overload.
        /// </summary>
        public object GetData(string format) => GetData(format, true);
        public object GetData(Type format) => GetData(format.ToString(), true);
        public void SetData(string format, object data) => SetData(format, true, data);
        public void SetData(Type format, object data) => SetData(format.FullName, true, data);
        /// <summary>
        /// Keys by the runtime type's full name, so a ClipboardCommand value reaches the command
        /// slot. A List&lt;TElement&gt; carries the list type's own name instead, which matches
        /// none of the five formats.
        /// </summary>
        public void SetData(object data) => SetData(data.GetType().FullName, data);
        public bool GetDataPresent(string format) => GetDataPresent(format, true);
        public bool GetDataPresent(Type format) => GetDataPresent(format.FullName);
        public string[] GetFormats() => GetFormats(true);
        #endregion
    }

    public enum ClipboardCommand
    {
        None,
        Move,
        Copy
    }
}
