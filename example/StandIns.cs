// The example host's stand-ins for what a phone's MAUI platform supplies: its UI thread, the
// dispatcher and timers on that thread, the preference store, named font sizes and the handlers
// that carry the MAUI context. None of them draws anything.
using System.Collections.Concurrent;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;

namespace DRATALIO.Example;

/// <summary>
/// The UI thread: the work that the app posts waits here until the host runs it.
/// </summary>
class UiLoop : SynchronizationContext
{
    private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
    // The timed work, touched on the UI thread alone; it runs in the order it falls due.
    private readonly List<(DateTime Due, Action Work)> timed = new List<(DateTime, Action)>();

    public Thread Thread { get; } = Thread.CurrentThread;
    public IDispatcher Dispatcher { get; }

    public UiLoop()
    {
        Dispatcher = new HostDispatcher(this);
    }

    public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

    /// <summary>
    /// Posts work to run once the delay has passed.
    /// </summary>
    public void PostDelayed(TimeSpan delay, Action work)
    {
        DateTime due = DateTime.UtcNow + delay;
        Post(_ => timed.Add((due, work)), null);
    }

    /// <summary>
    /// Runs the posted work and the timed work that falls due for the given time, or only what is
    /// ready now for zero. An exception that the app lets escape goes on to the caller.
    /// </summary>
    public void Run(TimeSpan time)
    {
        DateTime end = DateTime.UtcNow + time;
        SynchronizationContext.SetSynchronizationContext(this);
        while (true)
        {
            DateTime now = DateTime.UtcNow;
            if (queue.TryTake(out Action work))
            {
                work();
                continue;
            }
            if (timed.Count > 0 && timed.Min(t => t.Due) <= now)
            {
                var first = timed.MinBy(t => t.Due);
                timed.Remove(first);
                first.Work();
                continue;
            }
            DateTime wake = timed.Select(t => t.Due).Append(end).Min();
            if (wake <= now)
                return;
            if (queue.TryTake(out work, wake - now))
                work();
        }
    }
}

class HostDispatcherProvider : IDispatcherProvider
{
    public IDispatcher GetForCurrentThread() => (SynchronizationContext.Current as UiLoop)?.Dispatcher;
}

class HostDispatcher : IDispatcher
{
    private readonly UiLoop loop;

    public HostDispatcher(UiLoop loop)
    {
        this.loop = loop;
    }

    public bool IsDispatchRequired => Thread.CurrentThread != loop.Thread;

    public bool Dispatch(Action action)
    {
        loop.Post(_ => action(), null);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        loop.PostDelayed(delay, action);
        return true;
    }

    public IDispatcherTimer CreateTimer() => new HostTimer(loop);
}

/// <summary>
/// A timer whose ticks run on the UI thread.
/// </summary>
class HostTimer : IDispatcherTimer
{
    private readonly UiLoop loop;
    // Marks the ticks of the latest start, so a stopped and restarted timer ticks once per interval.
    private object started;

    public HostTimer(UiLoop loop)
    {
        this.loop = loop;
    }

    public TimeSpan Interval { get; set; }
    public bool IsRepeating { get; set; } = true;
    public bool IsRunning { get; private set; }
    public event EventHandler Tick;

    public void Start()
    {
        IsRunning = true;
        object run = started = new object();
        loop.PostDelayed(Interval, () => OnTick(run));
    }

    public void Stop()
    {
        IsRunning = false;
    }

    private void OnTick(object run)
    {
        if (!IsRunning || run != started)
            return;
        if (IsRepeating)
            loop.PostDelayed(Interval, () => OnTick(run));
        else
            Stop();
        Tick?.Invoke(this, EventArgs.Empty);
    }
}

/// <summary>
/// The phone's preference store, kept in memory.
/// </summary>
class MemoryPreferences : IPreferences
{
    private readonly Dictionary<(string, string), object> values = new Dictionary<(string, string), object>();

    public bool ContainsKey(string key, string sharedName = null) => values.ContainsKey((sharedName, key));

    public void Remove(string key, string sharedName = null) => values.Remove((sharedName, key));

    public void Clear(string sharedName = null)
    {
        foreach (var key in values.Keys.Where(k => k.Item1 == sharedName).ToList())
            values.Remove(key);
    }

    public void Set<T>(string key, T value, string sharedName = null) => values[(sharedName, key)] = value;

    public T Get<T>(string key, T defaultValue, string sharedName = null) =>
        values.TryGetValue((sharedName, key), out object value) ? (T)value : defaultValue;
}

/// <summary>
/// One size for every named font size, such as "Title" and "Large".
/// </summary>
class FixedFontSize : IFontNamedSizeService
{
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
}

/// <summary>
/// A handler with nothing to draw: it only carries the MAUI context to the app and its window.
/// </summary>
class HostHandler : IElementHandler
{
    public HostHandler(IMauiContext mauiContext)
    {
        MauiContext = mauiContext;
    }

    public object PlatformView { get; } = new object();
    public IElement VirtualView { get; private set; }
    public IMauiContext MauiContext { get; private set; }

    public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
    public void SetVirtualView(IElement view) => VirtualView = view;
    public void UpdateValue(string property) { }
    public void Invoke(string command, object args = null) { }
    public void DisconnectHandler() => VirtualView = null;
}
