namespace DRATALIO;

/// <summary>
/// The start: a phone's MAUI host calls CreateMauiApp to build the app.
/// </summary>
public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();
        return builder.Build();
    }
}
