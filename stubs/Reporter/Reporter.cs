// Stand-in for the in-game log viewer asset (Reporter). Its drawing is renderer-side and there is
// no renderer here, so it draws nothing; it holds only what ReporterGUI calls.
using UnityEngine;

public class Reporter : MonoBehaviour
{
    public void OnGUIDraw()
    {
    }
}
