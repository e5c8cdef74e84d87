/*
 * Carries a Recipe_Event_Status in an EventArgs, for handlers that match the RecipeEvent delegate
 * declared on Form_Recipe_Type.
 */
using System;
using System.Windows.Forms;

namespace TALVIZO.Screen
{
    public partial class Form_Recipe_Type : Form
    {
        public delegate void RecipeEvent(object obj, RecipeEventArgs e);
    }

    public class RecipeEventArgs : EventArgs
    {
        public Recipe_Event_Status Status;

        public RecipeEventArgs(Recipe_Event_Status Status)
        {
            this.Status = Status;
        }
    }

}
