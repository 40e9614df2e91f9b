// The Android renderers (004, BraroVex.Droid) drive the controls through their internal hooks (OnMapStarted,
// OnCityClicked, the renderer-side events, ...).
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BraroVex.Droid")]
