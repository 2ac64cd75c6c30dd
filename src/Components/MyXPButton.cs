namespace LisImages.Components
{
    /// <summary>
    /// The button type of ExportButton: a plain button.
    /// </summary>
    public class MyXPButton : System.Windows.Forms.Button
    {
    }
}
