using System.Windows.Forms;

namespace colorclassic
{
    // SKELETON: to be replaced
    public class FormAccept : Form
    {
        public FormAccept() { }
    }
}
