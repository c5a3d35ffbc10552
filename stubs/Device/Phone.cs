// Stand-in for the phone the Android head runs on: Xamarin.Forms' platform services (what
// Forms.Init sets up on Android) and the main thread's looper, played headless on this machine.
// One Phone is current at a time; Init() makes a new one.
// Timers run on a virtual clock: tests move it with AdvanceTime, the command loop lets it follow
// the wall clock.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace HeadlessDevice
{
    /// <summary>
    /// The headless phone: platform services, the single-threaded UI loop, the renderers' jobs
    /// (lifecycle, appearing, dialogs), the screen as text and the typed commands.
    /// </summary>
    public sealed partial class Phone : SynchronizationContext, IPlatformServices
    {
        private static readonly HttpClient Http = new HttpClient();
        private static readonly TimeSpan Quiet = TimeSpan.FromMilliseconds(50);
        private static readonly TimeSpan Patience = TimeSpan.FromSeconds(2);
        private static readonly TimeSpan SettleLimit = TimeSpan.FromSeconds(10);
        private static Phone s_current;

        private readonly ConcurrentQueue<Action> _queue = new ConcurrentQueue<Action>();
        private readonly AutoResetEvent _signal = new AutoResetEvent(false);
        private readonly List<PendingTimer> _timers = new List<PendingTimer>();
        private readonly MemoryProperties _properties = new MemoryProperties();
        private int _uiThread;
        private int _operations;
        private int _poolBaseline;
        private TimeSpan _now;
        private Stopwatch _wallClock;
        private TimeSpan _wallStart;

        private Phone()
        {
            Display = new PhoneDisplay();
        }

        /// <summary>The phone made by the last <see cref="Init"/>.</summary>
        public static new Phone Current => s_current ?? throw new InvalidOperationException("HeadlessDevice.Phone.Init() has not been called.");

        public PhoneDisplay Display { get; }

        /// <summary>The app's name as the launcher shows it (AppInfo.Name).</summary>
        public string AppName { get; set; } = Assembly.GetEntryAssembly()?.GetName().Name;

        /// <summary>The app's version as the launcher shows it (AppInfo.VersionString).</summary>
        public string AppVersion { get; set; } = Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3);

        /// <summary>
        /// Makes a new phone current: registers it with Xamarin.Forms as the platform, makes the
        /// calling thread its main thread and lets go of the previous phone.
        /// </summary>
        public static Phone Init()
        {
            var previous = s_current;
            if (previous != null)
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(previous, Page.AlertSignalName);
                MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(previous, Page.ActionSheetSignalName);
                MessagingCenter.Unsubscribe<Page, PromptArguments>(previous, Page.PromptSignalName);
                previous.DetachApp();
            }

            var phone = s_current = new Phone { _uiThread = Environment.CurrentManagedThreadId, _poolBaseline = BusyPoolThreads() };
            Device.PlatformServices = phone;
            Device.SetIdiom(TargetIdiom.Phone);
            Device.Info = new PhoneInfo(phone.Display);
            Ticker.SetDefault(new InstantTicker());
            DependencyService.RegisterSingleton<ISystemResourcesProvider>(new SystemResources());
            DependencyService.RegisterSingleton<IDeserializer>(phone._properties);
            SetSynchronizationContext(phone);
            MessagingCenter.Subscribe<Page, AlertArguments>(phone, Page.AlertSignalName, (_, a) => phone.ShowAlert(a));
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(phone, Page.ActionSheetSignalName, (_, a) => phone.ShowActionSheet(a));
            MessagingCenter.Subscribe<Page, PromptArguments>(phone, Page.PromptSignalName, (_, a) => phone.ShowPrompt(a));
            return phone;
        }

        // --- the UI loop ---

        public override void Post(SendOrPostCallback d, object state)
        {
            _queue.Enqueue(() => d(state));
            _signal.Set();
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Environment.CurrentManagedThreadId == _uiThread)
            {
                d(state);
                return;
            }

            using (var done = new ManualResetEventSlim())
            {
                Exception error = null;
                Post(_ =>
                {
                    try { d(state); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                }, null);
                done.Wait();
                if (error != null)
                {
                    throw new TargetInvocationException(error);
                }
            }
        }

        public override SynchronizationContext CreateCopy() => this;

        public override void OperationStarted() => Interlocked.Increment(ref _operations);

        public override void OperationCompleted() => Interlocked.Decrement(ref _operations);

        /// <summary>Runs the work posted to the main thread and the timers that are due.</summary>
        /// <returns>Whether anything ran.</returns>
        public bool RunPending()
        {
            var ran = _wallClock != null && FireTimers(_wallStart + _wallClock.Elapsed);
            return RunQueue() | ran;
        }

        /// <summary>Pumps the loop until <paramref name="condition"/> holds or the time is up.</summary>
        public bool RunUntil(Func<bool> condition, TimeSpan timeout)
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                RunPending();
                if (condition())
                {
                    return true;
                }

                var left = timeout - watch.Elapsed;
                if (left <= TimeSpan.Zero)
                {
                    return false;
                }

                _signal.WaitOne(left < Quiet ? left : Quiet);
            }
        }

        /// <summary>Pumps the loop until the task is done (30 s at most) and rethrows its error.</summary>
        public void Wait(Task task)
        {
            if (!RunUntil(() => task.IsCompleted, TimeSpan.FromSeconds(30)))
            {
                throw new TimeoutException("The task did not finish within 30 s.");
            }

            task.GetAwaiter().GetResult();
        }

        public T Wait<T>(Task<T> task)
        {
            Wait((Task)task);
            return task.Result;
        }

        /// <summary>
        /// Pumps the loop until it has been idle for a short while: work that thread-pool
        /// continuations, HTTP calls and database loads post back arrives meanwhile. Running
        /// async void handlers and busy thread-pool threads are waited for (2 s at most without
        /// anything arriving) unless a dialog waits for an answer.
        /// </summary>
        public void Settle()
        {
            var limit = Stopwatch.StartNew();
            var idle = Stopwatch.StartNew();
            while (limit.Elapsed < SettleLimit)
            {
                if (RunPending())
                {
                    idle.Restart();
                }

                var busy = (Volatile.Read(ref _operations) > 0 || PoolIsBusy()) && !HasDialog && idle.Elapsed < Patience;
                if (!busy && idle.Elapsed >= Quiet)
                {
                    return;
                }

                _signal.WaitOne(10);
            }
        }

        // Thread-pool threads at work besides the caller and those that were busy when the phone
        // was made (a test runner's): a database load or a parse that will post its result back.
        private bool PoolIsBusy()
        {
            var busy = BusyPoolThreads();
            _poolBaseline = Math.Min(_poolBaseline, busy);
            return busy > _poolBaseline;
        }

        private static int BusyPoolThreads()
        {
            ThreadPool.GetMaxThreads(out var max, out _);
            ThreadPool.GetAvailableThreads(out var available, out _);
            return max - available - (Thread.CurrentThread.IsThreadPoolThread ? 1 : 0);
        }

        /// <summary>Moves the virtual clock on, firing the timers that come due on the way.</summary>
        public void AdvanceTime(TimeSpan span)
        {
            RunQueue();
            if (_wallClock != null)
            {
                _wallStart += span;
            }

            FireTimers(_now + span);
            RunQueue();
        }

        private bool RunQueue()
        {
            var ran = false;
            while (_queue.TryDequeue(out var action))
            {
                action();
                ran = true;
            }

            return ran;
        }

        private bool FireTimers(TimeSpan until)
        {
            var fired = false;
            while (true)
            {
                PendingTimer next;
                lock (_timers)
                {
                    next = _timers.Where(t => t.Due <= until).OrderBy(t => t.Due).FirstOrDefault();
                    if (next == null)
                    {
                        break;
                    }

                    _timers.Remove(next);
                }

                if (next.Due > _now)
                {
                    _now = next.Due;
                }

                fired = true;
                if (next.Callback())
                {
                    next.Due += next.Interval;
                    lock (_timers)
                    {
                        _timers.Add(next);
                    }
                }

                RunQueue();
            }

            if (until > _now)
            {
                _now = until;
            }

            return fired;
        }

        // --- IPlatformServices ---

        bool IPlatformServices.IsInvokeRequired => Environment.CurrentManagedThreadId != _uiThread;

        string IPlatformServices.RuntimePlatform => Device.Android;

        OSAppTheme IPlatformServices.RequestedTheme => OSAppTheme.Light;

        void IPlatformServices.BeginInvokeOnMainThread(Action action) => Post(_ => action(), null);

        Ticker IPlatformServices.CreateTicker() => new InstantTicker();

        Assembly[] IPlatformServices.GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        string IPlatformServices.GetHash(string input) => Md5(input);

        string IPlatformServices.GetMD5Hash(string input) => Md5(input);

        Color IPlatformServices.GetNamedColor(string name) => Color.Default;

        // Android sp, as the Android platform answers them.
        double IPlatformServices.GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: return 14;
            }
        }

        async Task<Stream> IPlatformServices.GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await Http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStreamAsync().ConfigureAwait(false) : null;
        }

        IIsolatedStorageFile IPlatformServices.GetUserStoreForApplication() => new TempStore();

        void IPlatformServices.OpenUriAction(Uri uri) => Open(uri.OriginalString);

        void IPlatformServices.StartTimer(TimeSpan interval, Func<bool> callback)
        {
            lock (_timers)
            {
                var step = interval > TimeSpan.FromMilliseconds(1) ? interval : TimeSpan.FromMilliseconds(1);
                _timers.Add(new PendingTimer { Due = _now + step, Interval = step, Callback = callback });
            }

            _signal.Set();
        }

        void IPlatformServices.QuitApplication() => _quit = true;

        // Crude text metrics (0.6 em a character, 1.3 em a line); views without text take a
        // 48 dp touch target.
        SizeRequest IPlatformServices.GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            var text = MeasuredText(view);
            if (text == null)
            {
                return new SizeRequest(new Size(48, 48));
            }

            var em = (view as IFontElement)?.FontSize ?? 14;
            var lines = text.Split('\n');
            var width = lines.Max(l => l.Length) * 0.6 * em;
            var wrapped = lines.Sum(l => Math.Max(1, Math.Ceiling(l.Length * 0.6 * em / Math.Max(widthConstraint, em))));
            var size = new Size(Math.Min(width, widthConstraint), wrapped * 1.3 * em);
            return new SizeRequest(size, size);
        }

        private static string Md5(string input)
        {
            using (var md5 = MD5.Create())
            {
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }
        }

        private sealed class PendingTimer
        {
            public TimeSpan Due;
            public TimeSpan Interval;
            public Func<bool> Callback;
        }
    }
}
