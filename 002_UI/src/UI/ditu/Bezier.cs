namespace UI.ditu
{
    /// <summary>
    /// Type of the map window's curve field (UI_ditu.myBezier); the window draws its paths as
    /// straight segments and uses no member of it.
    /// </summary>
    public class Bezier
    {
    }
}
