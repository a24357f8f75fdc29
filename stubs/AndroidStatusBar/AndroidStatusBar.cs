// Stand-in for the Android status bar plugin (not the real device bar): there is no device here, so
// it only keeps the state the game sets.
public static class AndroidStatusBar
{
    public enum States
    {
        Visible,
        Hidden,
    }

    public static bool dimmed;
    public static States statusBarState;
}
