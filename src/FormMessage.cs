using System.Windows.Forms;

namespace colorclassic
{
    // SKELETON: to be replaced
    public class FormMessage : Form
    {
        public FormMessage(string top, string bottom, bool yesNo, Form owner = null) { }
    }
}
