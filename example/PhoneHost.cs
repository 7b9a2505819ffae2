// The example host's part of a phone: it starts the app as a phone's MAUI host does, shows the
// current page as text, and taps, slides and waits for the user. The tests drive the app
// through it too.
using System.Reflection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;

namespace DRATALIO.Example;

public class PhoneHost
{
    private readonly UiLoop loop = new UiLoop();

    public Shell Shell { get; }
    /// <summary>
    /// The page on screen.
    /// </summary>
    public Page Page { get; private set; }

    public PhoneHost()
    {
        SynchronizationContext.SetSynchronizationContext(loop);
        DispatcherProvider.SetCurrent(new HostDispatcherProvider());
        DependencyService.RegisterSingleton<IFontNamedSizeService>(new FixedFontSize());
        // The phone's platform supplies the preference store; plain net10.0 has no public setter.
        typeof(Preferences).GetField("defaultImplementation", BindingFlags.NonPublic | BindingFlags.Static)
            .SetValue(null, new MemoryPreferences());

        MauiApp mauiApp = MauiProgram.CreateMauiApp();
        var context = new MauiContext(mauiApp.Services);
        var app = (Application)mauiApp.Services.GetRequiredService<IApplication>();
        app.Handler = new HostHandler(context);
        var window = (Window)((IApplication)app).CreateWindow(new ActivationState(context));
        window.Handler = new HostHandler(context);

        Shell = (Shell)window.Page;
        Shell.PropertyChanged += (s, e) =>
        {
            if (e.PropertyName == nameof(Shell.CurrentState))
                Present();
        };
        Present();
        loop.Run(TimeSpan.Zero);
    }

    /// <summary>
    /// Builds the current page if it is shown for the first time, as a platform's shell renderer
    /// does.
    /// </summary>
    private void Present()
    {
        ((IShellContentController)Shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();
        Page = Shell.CurrentPage;
    }

    /// <summary>
    /// Taps the visible button with this x:Name, text, or for a button with neither, Clicked
    /// handler.
    /// </summary>
    public void Tap(string name)
    {
        Button button = Shown().OfType<Button>().FirstOrDefault(b => NameOf(b) == name || b.Text == name)
            ?? throw new ArgumentException("No button " + name + " on screen");
        ((IButtonController)button).SendClicked();
        loop.Run(TimeSpan.Zero);
    }

    /// <summary>
    /// Slides the visible slider with this x:Name to the value.
    /// </summary>
    public void Slide(string name, double value)
    {
        Slider slider = Shown().OfType<Slider>().FirstOrDefault(s => NameOf(s) == name)
            ?? throw new ArgumentException("No slider " + name + " on screen");
        slider.Value = value;
        loop.Run(TimeSpan.Zero);
    }

    /// <summary>
    /// Opens the page of this route, as the user picks a shell item.
    /// </summary>
    public void Open(string route)
    {
        _ = Shell.GoToAsync("//" + route);
        loop.Run(TimeSpan.Zero);
    }

    /// <summary>
    /// Lets the page's timers, the scan and the connection run for this many seconds.
    /// </summary>
    public void Wait(double seconds)
    {
        loop.Run(TimeSpan.FromSeconds(seconds));
    }

    /// <summary>
    /// The screen as text: the page's title, then its visible labels, buttons, sliders and
    /// images in page order.
    /// </summary>
    public string Screen()
    {
        string title = string.IsNullOrEmpty(Page.Title) ? Shell.CurrentItem.CurrentItem.CurrentItem.Title : Page.Title;
        var lines = new List<string> { "== " + title + " ==" };
        foreach (Element element in Shown())
        {
            switch (element)
            {
                case Label label when !string.IsNullOrWhiteSpace(label.Text):
                    lines.Add(label.Text);
                    break;
                case Button button:
                    lines.Add("[" + (NameOf(button) ?? button.Text) + "]" + (NameOf(button) != null && !string.IsNullOrEmpty(button.Text) ? " " + button.Text : ""));
                    break;
                case Slider slider:
                    lines.Add("<" + (NameOf(slider) ?? "slider") + " " + slider.Value + " of " + slider.Minimum + "-" + slider.Maximum + ">");
                    break;
                case Image image when image.Source is FileImageSource file && !string.IsNullOrEmpty(file.File):
                    lines.Add("(" + file.File + ")");
                    break;
            }
        }
        return string.Join(Environment.NewLine, lines);
    }

    /// <summary>
    /// The visible elements of the page, in page order; a hidden element hides its children.
    /// </summary>
    private IEnumerable<Element> Shown()
    {
        var pending = new Stack<Element>();
        pending.Push(Page);
        while (pending.Count > 0)
        {
            Element element = pending.Pop();
            if (element is VisualElement visual && !visual.IsVisible)
                continue;
            yield return element;
            foreach (Element child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().Reverse())
                pending.Push(child);
        }
    }

    /// <summary>
    /// The element's x:Name on the page; for a button without one or a text, its Clicked
    /// handler.
    /// </summary>
    private string NameOf(Element element)
    {
        FieldInfo field = Page.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
            .FirstOrDefault(f => ReferenceEquals(f.GetValue(Page), element));
        if (field != null)
            return field.Name;
        if (element is Button button && string.IsNullOrEmpty(button.Text))
            return (typeof(Button).GetField("Clicked", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(button) as Delegate)?.Method.Name;
        return null;
    }
}
