// Plays the phone for the Android head: its main thread, its screen and its touches. Part of the
// stand-in for Android, which can't run here.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using DicionarioTupiNovo.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Launcher
{
    public class Phone
    {
        readonly MainThread mainThread = new MainThread();

        // Thread pool threads that are busy before the app does anything (a test host's own, say).
        readonly int busyBefore = Enumerable.Range(0, 5).Min(_ => { Thread.Sleep(2); return BusyThreads(); });

        // The alert that the app shows, until it is answered.
        public AlertArguments Alert { get; private set; }

        public Page Current => Application.Current.MainPage is NavigationPage navigation
            ? navigation.CurrentPage
            : Application.Current.MainPage;

        // Starts the launcher activity as Android does, and waits until the app's start-up work
        // is done.
        public void Start()
        {
            // The app's local data folder, which Android gives every app.
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) => Alert = alert);
            Run(() => new MainActivity().PerformCreate(null));
        }

        // A button of the current page, or an answer to the open alert.
        public void Press(string text) => Run(() =>
        {
            if (Alert != null && (text == Alert.Accept || text == Alert.Cancel))
            {
                var alert = Alert;
                Alert = null;
                alert.SetResult(text == alert.Accept);
            }
            else
            {
                var button = Current.Descendants().OfType<Button>().FirstOrDefault(b => b.Text == text)
                    ?? throw new ArgumentException($"no button \"{text}\" here");
                button.SendClicked();
            }
        });

        public void Search(string text)
        {
            var searchBar = Current.Descendants().OfType<SearchBar>().FirstOrDefault()
                ?? throw new ArgumentException("no search bar here");
            Run(() => searchBar.Text = text);
        }

        // Taps row number (from 1) of the current page's list.
        public void Tap(int row)
        {
            var list = Current.Descendants().OfType<ListView>().FirstOrDefault()
                ?? throw new ArgumentException("no list here");
            if (row < 1 || row > list.TemplatedItems.Count)
                throw new ArgumentException($"no row {row} here");
            Run(() => list.NotifyRowTapped(row - 1, null));
        }

        public void Back() => Run(() => Application.Current.MainPage.SendBackButtonPressed());

        // Runs a touch on this thread as the phone's main thread, then what is sent to the main
        // thread until the app is idle: nothing left for the main thread and nothing running in
        // the thread pool (database work).
        public void Run(Action touch)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(mainThread);
            try
            {
                touch();
                WaitUntilIdle();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        void WaitUntilIdle()
        {
            var deadline = DateTime.UtcNow.AddSeconds(60);
            while (true)
            {
                mainThread.RunPending();
                if (ThreadPool.PendingWorkItemCount == 0 && BusyThreads() <= busyBefore && mainThread.IsEmpty)
                    return;
                if (DateTime.UtcNow > deadline)
                    throw new TimeoutException("the app did not settle");
                Thread.Sleep(5);
            }
        }

        static int BusyThreads()
        {
            ThreadPool.GetAvailableThreads(out var available, out _);
            ThreadPool.GetMaxThreads(out var max, out _);
            return max - available;
        }

        // The current page as text: title, labels, buttons in brackets, the search bar, the list's
        // rows numbered, and the open alert.
        public string Screen()
        {
            var screen = new StringBuilder();
            var page = Current;
            if (!string.IsNullOrEmpty(page.Title))
                screen.AppendLine($"== {page.Title} ==");
            var buttons = new List<string>();
            foreach (var element in page.Descendants())
            {
                if (element is Button button)
                {
                    buttons.Add($"[{button.Text}]");
                    continue;
                }
                if (buttons.Count > 0)
                {
                    screen.AppendLine(string.Join(" ", buttons));
                    buttons.Clear();
                }
                if (element is Label label)
                    screen.AppendLine(label.Text);
                else if (element is SearchBar searchBar)
                    screen.AppendLine($"search: {searchBar.Text}");
                else if (element is ListView list)
                    AppendRows(screen, list);
            }
            if (buttons.Count > 0)
                screen.AppendLine(string.Join(" ", buttons));
            if (Alert != null)
                screen.AppendLine($"!! {Alert.Title}: {Alert.Message} [{Alert.Accept}] [{Alert.Cancel}]");
            return screen.ToString();
        }

        static void AppendRows(StringBuilder screen, ListView list)
        {
            var number = 0;
            foreach (var cell in list.TemplatedItems.OfType<ViewCell>())
            {
                var texts = cell.View.Descendants().OfType<Label>().Select(l => l.Text?.Trim());
                screen.AppendLine($"{++number}. {string.Join(" | ", texts)}");
            }
            if (number == 0)
                screen.AppendLine("(no rows)");
        }

        // The phone's main thread: what is posted to it waits until the phone runs it.
        class MainThread : SynchronizationContext
        {
            readonly ConcurrentQueue<(SendOrPostCallback, object)> pending = new ConcurrentQueue<(SendOrPostCallback, object)>();

            public bool IsEmpty => pending.IsEmpty;

            public override void Post(SendOrPostCallback callback, object state) => pending.Enqueue((callback, state));

            public void RunPending()
            {
                while (pending.TryDequeue(out var work))
                    work.Item1(work.Item2);
            }
        }
    }
}
