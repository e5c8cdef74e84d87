using System.Windows.Forms;

namespace TALVIZO
{
    /// <summary>
    /// Nothing in the program shows this window or says what it shows of the scanner, so it
    /// holds no controls yet; the frame only builds and disposes it.
    /// </summary>
    public partial class Form_Scanner_View : Form
    {
        Form_Frame _Parent;

        public Form_Scanner_View(Form_Frame _Parent)
        {
            InitializeComponent();

            this._Parent = _Parent;
        }
    }
}
