using FairyGUI;

/// <summary>
/// Shows and removes the game's full-screen forms on GRoot.
/// </summary>
public static class UIExtensions
{
    public static void ShowUI(this GComponent component)
    {
        component.MakeFullScreen();
        GRoot.inst.AddChild(component);
    }

    /// <summary>
    /// Takes the form off the screen and disposes it; it can't be shown again.
    /// </summary>
    public static void RemoveUI(this GComponent component)
    {
        GRoot.inst.RemoveChild(component);
        component.Dispose();
    }
}
