// Test harness: starts the SQL Server stand-in on a free loopback port with a fresh database made
// from db/, sets the host up as the example host does, runs all form work on one UI thread and
// answers the modal windows that the jobs open.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Sto_Move_Belletra.Tests
{
    /// <summary>
    /// A class fixture, so each instance runs its own server process on its own port over a
    /// database file with a fresh name. The server builds that file anew from db/'s schema.sql and
    /// seed.sql, and every test of the class then shares that data and its changes.
    /// </summary>
    public sealed class Server : IDisposable
    {
        /// <summary>
        /// Computed once per run by walking up from the test binaries' folder to the one holding
        /// the solution file; the server's build output and the db folder are found relative to it.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly int Port;
        readonly string dbFile = Path.Combine(Path.GetTempPath(), "stomove-" + Guid.NewGuid().ToString("N") + ".db");
        readonly Process proc;

        public Server()
        {
            // Binding port 0 lets the system pick a free port, which is read and released at once
            // so the server process can bind it.
            var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); Port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            string dll = Path.Combine(Root, "stubs", "SqlServer", "bin", "Debug", "net10.0", "SqlServer.dll");
            proc = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + Port + " \"" + dbFile + "\" \"" + Path.Combine(Root, "db") + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            var ready = new ManualResetEvent(false);
            // The server prints its listening line only after its listener has started, so
            // connections made after this signal are accepted.
            proc.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.StartsWith("listening")) ready.Set(); };
            proc.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("[sqlserver] " + e.Data); };
            proc.BeginOutputReadLine(); proc.BeginErrorReadLine();
            // The wait also covers the server creating the database from the SQL files, which it
            // does before it starts listening.
            if (!ready.WaitOne(TimeSpan.FromSeconds(60))) throw new Exception("SQL Server stand-in did not start");
        }

        public string ConnectionString
        {
            // Pooling is off, so every Query opens a new session on the server, and each session
            // gets its own SQLite connection to the same file; the catalog and credentials are not
            // checked there.
            get { return "Data Source=127.0.0.1," + Port + ";Initial Catalog=Belletra;User ID=sa;Password=sa;Pooling=false"; }
        }

        /// <summary>Writes an example-host config for this server; settings override the defaults.</summary>
        public string Config(params string[] settings)
        {
            // Defaults include user 1 and warehouse 1, which the tests count on; for example, a
            // new product lands in warehouse 1.
            var all = new Dictionary<string, string> { { "Port", Port.ToString() }, { "Database", "Belletra" }, { "UserID", "1" },
                { "is_OF_DB", "true" }, { "IsCalcCost", "true" }, { "ProgramCode", "Ken" }, { "ActiveWarehouse", "1" },
                { "FieldsType", "0" }, { "IsOnlyImportPriceFrom0", "false" } };
            // Settings come as key, value pairs, so ("UserID", "2") replaces the default user; an
            // odd last key has no value and is skipped.
            for (int i = 0; i + 1 < settings.Length; i += 2) all[settings[i]] = settings[i + 1];
            string path = Path.Combine(Path.GetTempPath(), "host-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(path, "<?xml version=\"1.0\"?><configuration><appSettings>" +
                string.Concat(all.Select(kv => "<add key=\"" + kv.Key + "\" value=\"" + kv.Value + "\"/>")) + "</appSettings></configuration>");
            return path;
        }

        /// <summary>Reads the database through a connection of the test's own.</summary>
        public DataTable Query(string sql, params object[] args)
        {
            using (var c = new SqlConnection(ConnectionString))
            using (var cmd = new SqlCommand(sql, c))
            {
                c.Open();
                // Arguments bind by position as @p0, @p1 and so on, with null sent as DBNull.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
                var t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                return t;
            }
        }

        public object Scalar(string sql, params object[] args)
        {
            var t = Query(sql, args);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        /// <summary>Starts the module as the example host does (settings override the config's) and shows it.</summary>
        public PMain OpenMain(params string[] settings)
        {
            // Clears handlers and messages left by an earlier test before the host opens any
            // window.
            Dialogs.Reset();
            PMain main = global::Program.CreateMain(Config(settings));
            main.Show();
            Ui.Pump();
            return main;
        }

        public void Dispose()
        {
            try { if (!proc.HasExited) proc.Kill(); proc.WaitForExit(5000); } catch { }
            try { File.Delete(dbFile); } catch { }
        }

        static string FindRoot()
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (d != null && !File.Exists(Path.Combine(d.FullName, "Sto_Move_Belletra.sln"))) d = d.Parent;
            return d.FullName;
        }
    }

    /// <summary>One UI thread for every form of the run, with a message loop so timers fire.</summary>
    public static class Ui
    {
        /// <summary>
        /// A hidden control created on the UI thread, whose handle BeginInvoke uses to post work
        /// there. It is made once and kept for the whole run.
        /// </summary>
        static Control marshal;

        public static void Run(Action work)
        {
            lock (typeof(Ui))
            {
                if (marshal == null)
                {
                    var ready = new ManualResetEvent(false);
                    // The handle is read to force its creation before ready is set, so the
                    // caller's BeginInvoke has a window to post to. The dialog timer starts here
                    // so it ticks on this thread, and Application.Run supplies the message loop.
                    var t = new Thread(() => { marshal = new Control(); marshal.CreateControl(); var h = marshal.Handle; Dialogs.Start(); ready.Set(); Application.Run(); });
                    // Windows Forms needs a single-threaded apartment, and a background thread
                    // does not keep the test process alive.
                    t.SetApartmentState(ApartmentState.STA); t.IsBackground = true; t.Start();
                    ready.WaitOne();
                }
            }
            Exception err = null;
            var done = new ManualResetEvent(false);
            // Work is posted rather than invoked, so the test thread can wait with a time limit;
            // an exception is caught on the UI thread and carried back.
            marshal.BeginInvoke((MethodInvoker)(() => { try { work(); } catch (Exception e) { err = e; } finally { done.Set(); } }));
            if (!done.WaitOne(TimeSpan.FromMinutes(3))) throw new TimeoutException("UI work did not finish");
            // Reflection calls such as Press wrap failures in TargetInvocationException, so the
            // inner exception is rethrown with its stack kept.
            if (err != null) ExceptionDispatchInfo.Capture(err is TargetInvocationException && err.InnerException != null ? err.InnerException : err).Throw();
        }

        public static T Field<T>(object o, string name)
        {
            // Walks the base types because asking a derived type does not return a private field
            // declared in its base class.
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Lets posted work and timers run, e.g. to let a shown form finish loading.</summary>
        public static void Pump() { for (int i = 0; i < 5; i++) { Application.DoEvents(); Thread.Sleep(10); } }
    }

    /// <summary>Answers modal windows: message boxes are recorded and answered, expected forms get their handler.</summary>
    public static class Dialogs
    {
        /// <summary>
        /// Handlers are kept in registration order. The first whose type matches the form, a
        /// subclass included, is used once and removed, so two openings need two registrations.
        /// </summary>
        static readonly List<KeyValuePair<Type, Action<Form>>> expected = new List<KeyValuePair<Type, Action<Form>>>();
        /// <summary>
        /// A modal form stays open across many ticks, and this set keeps each one from being
        /// handled twice.
        /// </summary>
        static readonly HashSet<Form> seen = new HashSet<Form>();
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;

        public static void Reset() { expected.Clear(); Messages.Clear(); Answer = DialogResult.Yes; }

        /// <summary>When a modal form of type T opens, runs the handler on it (the handler closes it).</summary>
        public static void On<T>(Action<T> handler) where T : Form
        {
            expected.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => handler((T)f)));
        }

        internal static void Start()
        {
            // A Windows Forms timer ticks on the thread that created it, and an open dialog's
            // modal loop keeps dispatching those ticks, so nested dialogs are seen too.
            var timer = new System.Windows.Forms.Timer { Interval = 40 };
            timer.Tick += (s, e) =>
            {
                // Takes a copy, because answering a form closes it and changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Visible || !f.Modal || seen.Contains(f)) continue;
                    seen.Add(f);
                    // Message boxes are recognised by type name, and their text is read from a
                    // private field.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        // Setting DialogResult on a modal form closes it, and the value becomes
                        // ShowDialog's return value.
                        f.DialogResult = Answer;
                        continue;
                    }
                    int i = expected.FindIndex(x => x.Key.IsInstanceOfType(f));
                    // A modal form that no test asked for is recorded as its bracketed type name
                    // and cancelled.
                    if (i < 0) { Messages.Add("[" + f.GetType().Name + "]"); f.DialogResult = DialogResult.Cancel; continue; }
                    var h = expected[i].Value; expected.RemoveAt(i);
                    // Posted, so the handler runs after this tick returns, inside the form's own
                    // modal loop; the handler must close the form itself.
                    f.BeginInvoke((MethodInvoker)(() => h(f)));
                }
            };
            timer.Start();
        }
    }
}
