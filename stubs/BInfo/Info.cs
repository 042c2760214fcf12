// Stand-in for the maker's shared library BInfo, which no registry serves. It does only what
// HexViewer calls: AddUBSItems puts an "Info" item at the end of the last menu of the strip.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BInfo
{
    public static class Info
    {
        public static void AddUBSItems(MenuStrip menuStrip)
        {
            ToolStripMenuItem LastMenu = (ToolStripMenuItem)menuStrip.Items[menuStrip.Items.Count - 1];
            LastMenu.DropDownItems.Add("Info", null, menInfo_Click);
        }

        private static void menInfo_Click(object sender, EventArgs e)
        {
            AssemblyCopyrightAttribute Copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                Assembly.GetEntryAssembly(), typeof(AssemblyCopyrightAttribute));
            MessageBox.Show(Application.ProductName + " " + Application.ProductVersion + Environment.NewLine +
                (Copyright == null ? "" : Copyright.Copyright), "Info");
        }
    }
}
