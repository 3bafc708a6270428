/*
 * An XtraTabControl whose pages the user can reorder with Ctrl+Left and Ctrl+Right. Its page order
 * can be written to an XML file and read back. SaveLayoutToXml records each page's name and
 * position. RestoreLayoutFromXml looks pages up by name through GetPageFromName and moves them to
 * the saved positions. LayoutHelper calls both methods when it saves and restores a form.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraTab;
using System.Xml;
using System.IO;

namespace Advanced_JALDELIX.Core.CustomDevExpress
{
    public class TabPageControl : XtraTabControl
    {
        public TabPageControl()
        {
            this.KeyDown += new KeyEventHandler(TabPageControl_KeyDown);
        }
        private void TabPageControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut moves the currently selected page to a position computed from its own
            // index.
            if (e.KeyData == (Keys.Left | Keys.Control))
                TabPages.Move(SelectedTabPageIndex - 1, SelectedTabPage);
            else if (e.KeyData == (Keys.Right | Keys.Control))
                TabPages.Move(SelectedTabPageIndex + 2, SelectedTabPage);
        }


        
        #region HELP Functions
        public void SaveLayoutToXml(string xmlFile)
        {
            XmlDocument xml = new XmlDocument();
            XmlProcessingInstruction xmlDec = xml.CreateProcessingInstruction("xml", "version='1.0'");
            xml.AppendChild(xmlDec);

            // The result is a TabControl root with one Page child per tab, holding the page Name
            // and its current Index, in current page order.
            XmlElement content = xml.CreateElement("TabControl");
            xml.AppendChild(content);

            foreach (XtraTabPage page in TabPages)
            {
                XmlElement e = xml.CreateElement("Page");
                content.AppendChild(e);
                Useful.SetStringAttr(e, "Name", page.Name);
                Useful.SetIntAttr(e, "Index", TabPages.IndexOf(page));
            }
            xml.Save(xmlFile);

        }
        public void RestoreLayoutFromXml(string xmlFile)
       {
           if (!File.Exists(xmlFile)) return;
               XmlDocument xml = new XmlDocument();
               // Setting XmlResolver to null stops Load from resolving external DTDs or entities.
               xml.XmlResolver = null;
               xml.Load(xmlFile);

               XmlElement content = xml["TabControl"];

               if (content == null) return;

               foreach (XmlElement x in content)
               {
                   string name = Useful.GetStringAttr(x, "Name");
                   int index = Useful.GetIntAttr(x, "Index", -1);
                   // Entries with an empty name, or whose index comes back as the -1 default
                   // passed to GetIntAttr, are skipped.
                   if (name == "" || index == -1) continue;

                   XtraTabPage page = GetPageFromName(name);
                   // Saved names that match no current page are ignored, so pages added or renamed
                   // since saving stay where they are.
                   if (page != null)
                       TabPages.Move(index, page);
               }
       }
        public XtraTabPage GetPageFromName(string name)
        {
            // Returns the first page with that Name, or null when none matches.
            foreach (XtraTabPage tp in TabPages) if (tp.Name == name) return tp;
            return null;

        }
        #endregion

    }
}
