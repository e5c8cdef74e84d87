using System;
using System.IO;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    /// <summary>
    /// Asks for the name of a new or copied recipe. The name becomes the recipe's file name,
    /// so an empty name or one with characters a file name cannot hold is refused.
    /// </summary>
    public partial class Form_Recipe_Name_Set : Form
    {
        public string Recipe_Name { get; private set; }

        public Form_Recipe_Name_Set()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            string name = tb_Recipe_Name.Text.Trim();

            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                MessageBox.Show("Recipe name is empty or holds a character a file name cannot hold.");
                return;
            }

            Recipe_Name = name;
            DialogResult = DialogResult.OK;
        }
    }
}
