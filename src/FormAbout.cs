using System.Windows.Forms;

namespace colorclassic
{
    // SKELETON: to be replaced
    public class FormAbout : Form
    {
        public FormAbout(AboutEnum aboutEnum) { }
        public static void buildTranslatorsMenu(ToolStripMenuItem menu) { }
    }
}
