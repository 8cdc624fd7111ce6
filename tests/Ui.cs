using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SolroRex.Browser;
using SolroRex.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolroRex.Tests
{
    /// <summary>
    /// Drives the program's forms under Xvfb: the web engine stand-in, fresh settings, pages in a
    /// temporary folder, the message loop pumped until a condition holds, and the forms' own
    /// private members reached by name.
    /// </summary>
    static class Ui
    {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "SolroRex.Tests");
        /// <summary>
        /// A local HTTP server giving the files of Folder, or 404.
        /// </summary>
        public static readonly string Server;

        static Ui()
        {
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
            Directory.CreateDirectory(Folder);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Server = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Server);
            listener.Start();
            new Thread(delegate ()
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    string path = Path.Combine(Folder, context.Request.Url.AbsolutePath.TrimStart('/'));
                    if (File.Exists(path))
                    {
                        byte[] body = File.ReadAllBytes(path);
                        context.Response.ContentLength64 = body.Length;
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    }
                    else
                    {
                        context.Response.StatusCode = 404;
                    }
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Default settings, starting on a blank page.
        /// </summary>
        public static void FreshSettings()
        {
            Settings.Default.Reset();
            Settings.Default.CustomPage = false;
            Settings.Default.BlankPage = true;
        }

        /// <summary>
        /// Opens the main window, with fresh settings unless told to keep them, and waits until
        /// its first tab has loaded.
        /// </summary>
        public static Ibrowser StartBrowser(Action<Settings> configure = null, bool fresh = true)
        {
            if (fresh)
            {
                FreshSettings();
            }
            if (configure != null)
            {
                configure(Settings.Default);
            }
            Ibrowser main = new Ibrowser();
            main.Show();
            Until(() => main.tc.TabPages.Count > 0 && !IbrowserManager.CurrentBrowser.IsBusy);
            return main;
        }

        /// <summary>
        /// Types the address in the address box, presses Enter and waits for the page.
        /// </summary>
        public static void Go(Ibrowser main, string url)
        {
            Enter(main, url);
            Loaded(url);
        }

        /// <summary>
        /// Types the address in the address box and presses Enter.
        /// </summary>
        public static void Enter(Ibrowser main, string url)
        {
            main.cburl.Text = url;
            Call(main, "cburl_KeyDown", main.cburl, new KeyEventArgs(Keys.Enter));
        }

        public static void Loaded(string url)
        {
            Until(() => !IbrowserManager.CurrentBrowser.IsBusy && IbrowserManager.CurrentBrowser.Url != null && IbrowserManager.CurrentBrowser.Url.AbsoluteUri == url);
        }

        public static string Titled(string name, string title, string body = "")
        {
            return Page(name, "<html><head><title>" + title + "</title></head><body>" + body + "</body></html>");
        }

        public static string Page(string name, string html)
        {
            string path = Path.Combine(Folder, name);
            File.WriteAllText(path, html);
            return new Uri(path).AbsoluteUri;
        }

        /// <summary>
        /// Runs step from the message loop until it returns true, so that a modal dialog opened
        /// meanwhile can be driven.
        /// </summary>
        public static void WhileModal(Func<bool> step)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                if (step())
                {
                    timer.Stop();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// How many message boxes DismissMessageBox has closed.
        /// </summary>
        public static int MessageBoxesClosed;

        public static void DismissMessageBox()
        {
            WhileModal(delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        form.Close();
                        MessageBoxesClosed++;
                        return true;
                    }
                }
                return false;
            });
        }

        /// <summary>
        /// Chooses an entry of the main window's menu bar.
        /// </summary>
        public static void Menu(Ibrowser main, string menu, string entry)
        {
            foreach (ToolStripMenuItem top in main.MainMenuStrip.Items)
            {
                foreach (ToolStripItem item in top.DropDownItems)
                {
                    if (top.Text == menu && item.Text == entry)
                    {
                        item.PerformClick();
                        return;
                    }
                }
            }
            Assert.True(false, "no menu entry " + entry);
        }

        /// <summary>
        /// Shows the tab's page menu over the page, as a right-click does, and waits until it is open.
        /// </summary>
        public static ContextMenuStrip PageMenu(frminvbrowser tab)
        {
            ContextMenuStrip menu = tab.wb.ContextMenuStrip;
            menu.Show(tab.wb, new System.Drawing.Point(20, 20));
            Until(() => menu.Visible);
            return menu;
        }

        /// <summary>
        /// Presses a shortcut key in a window, as Mono's message loop hands it to the menus.
        /// </summary>
        public static void Shortcut(Form window, Keys keys)
        {
            Message keyDown = Message.Create(window.Handle, 0x100, IntPtr.Zero, IntPtr.Zero);
            typeof(ToolStripManager).GetMethod("ProcessCmdKey", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { keyDown, keys });
        }

        public static T Open<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T)
                {
                    return (T)form;
                }
            }
            return null;
        }

        public static void Until(Func<bool> condition, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
