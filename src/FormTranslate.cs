using System.Windows.Forms;

namespace colorclassic
{
    // SKELETON: to be replaced
    public class FormTranslate : Form
    {
        public FormTranslate() { }
    }
}
