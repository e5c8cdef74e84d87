namespace TALVIZO.Screen
{
    /// <summary>
    /// What happened to a recipe; carried by RecipeEventArgs and the tray row controls.
    /// </summary>
    public enum Recipe_Event_Status
    {
        New,
        Delete,
        Save,
        Cancel,
        Update,
    }
}
