namespace DRATALIO;

/// <summary>
/// The app: one window holding the shell with every page.
/// </summary>
public class App : Application
{
    protected override Window CreateWindow(IActivationState activationState)
    {
        return new Window(new AppShell());
    }
}
