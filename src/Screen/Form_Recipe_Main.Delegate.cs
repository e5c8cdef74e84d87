/*
 * Declares a delegate type nested in the form for recipe event handlers.
 */
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Main : Form
    {
        /// <summary>
        /// Handlers receive the sender object and a RecipeEventArgs.
        /// </summary>
        public delegate void RecipeEvent(object obj, RecipeEventArgs e);
    }
}
