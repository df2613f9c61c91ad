// Stand-in for the CefSharp browser (Chromium), which no package registry serves and which does
// not run on Mono. It holds only the members that the two programs call. It keeps a history of
// addresses, raises the browser's events as a load would and paints the current address. It
// renders no page, runs no script, plays no media, finds no text and prints nothing.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using CefSharp.WinForms;

namespace CefSharp
{
    public static class Cef
    {
        /// <summary>
        /// There is nothing to start, and unlike Chromium it may be called for every form.
        /// </summary>
        public static bool Initialize(CefSettings settings)
        {
            return true;
        }
    }

    public class CefSettings
    {
        public string CachePath { get; set; }
    }

    public interface IBrowser
    {
    }

    public interface IWebBrowser
    {
        string Address { get; }
        void Load(string url);
    }

    public struct Rect
    {
    }

    public interface IFindHandler
    {
        void OnFindResult(IWebBrowser browserControl, IBrowser browser, int identifier, int count, Rect selectionRect, int activeMatchOrdinal, bool finalUpdate);
    }

    public interface ILifeSpanHandler
    {
        bool OnBeforePopup(IWebBrowser browser, string url, ref int x, ref int y, ref int width, ref int height);
        void OnBeforeClose(IWebBrowser browser);
    }

    public interface IMenuModel
    {
        int Count { get; }
        bool Clear();
    }

    public interface IContextMenuHandler
    {
        void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IMenuModel model);
    }

    /// <summary>
    /// The context menu the browser builds on a right click: its own Back, Forward and Reload.
    /// </summary>
    public class MenuModel : IMenuModel
    {
        private readonly List<KeyValuePair<string, Action>> items = new List<KeyValuePair<string, Action>>();

        public MenuModel(ChromiumWebBrowser browser)
        {
            items.Add(new KeyValuePair<string, Action>("Back", browser.Back));
            items.Add(new KeyValuePair<string, Action>("Forward", browser.Forward));
            items.Add(new KeyValuePair<string, Action>("Reload", browser.Reload));
        }

        public int Count { get { return items.Count; } }

        public bool Clear()
        {
            items.Clear();
            return true;
        }

        internal ContextMenuStrip CreateStrip()
        {
            ContextMenuStrip strip = new ContextMenuStrip();
            foreach (KeyValuePair<string, Action> item in items)
            {
                Action action = item.Value;
                strip.Items.Add(item.Key, null, (sender, e) => action());
            }
            return strip;
        }
    }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading)
        {
            IsLoading = isLoading;
        }

        public bool IsLoading { get; private set; }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
    }

    public enum CefPdfPrintMarginType { Default, None, Minimum, Custom }

    public class PdfPrintSettings
    {
        public bool BackgroundsEnabled { get; set; }
        public bool HeaderFooterEnabled { get; set; }
        public bool Landscape { get; set; }
        public CefPdfPrintMarginType MarginType { get; set; }
        public int MarginBottom { get; set; }
        public int MarginTop { get; set; }
        public int MarginLeft { get; set; }
        public int MarginRight { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
    }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;
        private string firstAddress;
        private bool loading;

        public ChromiumWebBrowser(string address)
        {
            firstAddress = address;
        }

        public string Address { get; private set; }
        public ILifeSpanHandler LifeSpanHandler { get; set; }
        public IFindHandler FindHandler { get; set; }
        public IContextMenuHandler MenuHandler { get; set; }

        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;
        public event EventHandler<AddressChangedEventArgs> AddressChanged;

        /// <summary>
        /// Drops the forward entries, adds url to the history and navigates to it.
        /// </summary>
        public void Load(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            current = history.Count - 1;
            Navigate(url);
        }

        public void Back()
        {
            if (current > 0)
            {
                current--;
                Navigate(history[current]);
            }
        }

        public void Forward()
        {
            if (current < history.Count - 1)
            {
                current++;
                Navigate(history[current]);
            }
        }

        public void Reload()
        {
            Navigate(Address);
        }

        /// <summary>
        /// Ends a load still under way.
        /// </summary>
        public void Stop()
        {
            if (loading)
            {
                loading = false;
                Raise(LoadingStateChanged, new LoadingStateChangedEventArgs(false));
            }
        }

        /// <summary>
        /// A load starts, changes the address, and ends on the next turn of the message loop.
        /// </summary>
        private void Navigate(string url)
        {
            loading = true;
            Raise(LoadingStateChanged, new LoadingStateChangedEventArgs(true));
            if (url != Address)
            {
                Address = url;
                Raise(AddressChanged, new AddressChangedEventArgs(url));
            }
            Invalidate();
            BeginInvoke((Action)Stop);
        }

        /// <summary>
        /// Chromium raises these events on a thread of its own, not on the form's; the caller waits.
        /// </summary>
        private void Raise<T>(EventHandler<T> handler, T args) where T : EventArgs
        {
            if (handler != null) Task.Run(() => handler(this, args)).Wait();
        }

        /// <summary>
        /// The first address is loaded once there is a handle, so handlers added after the
        /// constructor see that load.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (firstAddress != null)
            {
                Load(firstAddress);
                firstAddress = null;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Address, Font, ClientRectangle, ForeColor);
        }

        /// <summary>
        /// A right click hands the browser's menu to MenuHandler and shows what it leaves.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            MenuModel model = new MenuModel(this);
            if (MenuHandler != null) MenuHandler.OnBeforeContextMenu(this, null, model);
            if (model.Count > 0) model.CreateStrip().Show(this, e.Location);
        }

        /// <summary>
        /// There is no page text, so every search reports a final update with no match.
        /// </summary>
        public void Find(int identifier, string searchText, bool forward, bool matchCase, bool findNext)
        {
            if (FindHandler != null) FindHandler.OnFindResult(this, null, identifier, 0, new Rect(), 0, true);
        }

        public void StopFinding(bool clearSelection)
        {
        }

        public Task EvaluateScriptAsync(string script)
        {
            return Task.FromResult<object>(null);
        }

        public Task<bool> PrintToPdfAsync(string path, PdfPrintSettings settings)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Opens a window, titled with the address, that lists the history.
        /// </summary>
        public void ShowDevTools()
        {
            Form tools = new Form();
            tools.Text = "DevTools - " + Address;
            ListBox list = new ListBox();
            list.Dock = DockStyle.Fill;
            list.Items.AddRange(history.ToArray());
            tools.Controls.Add(list);
            tools.Show();
        }
    }
}
