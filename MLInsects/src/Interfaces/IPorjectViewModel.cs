namespace MLInsects.Interfaces;

public interface IPorjectViewModel
{
    /// <summary>
    /// Run once by the screen when it has appeared (ScreenLayout.OnAppeared).
    /// </summary>
    Action ExecuteOnceWhenOnAppeared { get; set; }
}
