/*
 * Plain managed stand-in for the miniblink browser engine (native node.dll, a renderer) and the
 * Wke API that MiniBlinkBrowser calls. It renders nothing. It keeps each view's URL, fires the
 * URL, title and load-finished callbacks when a URL is loaded, records the scripts run, and keeps
 * the functions bound with wkeJsBindFunction so that a caller can invoke one by name
 * (CallJsFunction), as the page would.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace FiscalTax.Controls.Miniblink
{
    public enum WebWindowType { WKE_WINDOW_TYPE_POPUP, WKE_WINDOW_TYPE_TRANSPARENT, WKE_WINDOW_TYPE_CONTROL }

    public enum wkeNavigationType { WKE_NAVIGATION_TYPE_LINKCLICK, WKE_NAVIGATION_TYPE_FORMSUBMITTE, WKE_NAVIGATION_TYPE_BACKFORWARD, WKE_NAVIGATION_TYPE_RELOAD, WKE_NAVIGATION_TYPE_FORMRESUBMITT, WKE_NAVIGATION_TYPE_OTHER }

    [Flags]
    public enum WkeMouseFlags { WKE_BUTTON_LEFT = 0x01, WKE_BUTTON_RIGHT = 0x02, WKE_SHIFT = 0x04, WKE_CONTROL = 0x08, WKE_BUTTON_MIDDLE = 0x10 }

    public delegate void UrlChangedCallback2(IntPtr webView, IntPtr param, IntPtr frameId, IntPtr url);
    public delegate void wkePaintUpdatedCallback(IntPtr webView, IntPtr param, IntPtr hdc, int x, int y, int cx, int cy);
    public delegate void wkeDocumentReadyCallback(IntPtr webView, IntPtr param);
    public delegate void wkeTitleChangedCallback(IntPtr webView, IntPtr param, IntPtr title);
    public delegate IntPtr wkeCreateViewCallback(IntPtr webView, IntPtr param, wkeNavigationType navigationType, IntPtr url);
    public delegate void TitleChangedEventHandler(string title);
    public delegate void OnCreateViewCallback(ref string url);

    /// <summary> Result of a script run: the stand-in runs no script, so it holds the script text. </summary>
    public class JsValue
    {
        public string Script { get; set; }
    }

    public static class StringUtil
    {
        public static string UTF8Ptr2String(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            int length = 0;
            while (Marshal.ReadByte(ptr, length) != 0)
                length++;
            byte[] bytes = new byte[length];
            Marshal.Copy(ptr, bytes, 0, length);
            return Encoding.UTF8.GetString(bytes);
        }

        public static string Ptr2String(IntPtr ptr)
        {
            return UTF8Ptr2String(ptr);
        }
    }

    public static class Wke
    {
        public delegate long JsFunctionCallBackDelegate(IntPtr es, IntPtr param);

        private class View
        {
            public string Url;
            public UrlChangedCallback2 UrlChanged;
            public wkeDocumentReadyCallback DocumentReady;
            public wkeTitleChangedCallback TitleChanged;
            public IntPtr UrlParam, ReadyParam, TitleParam;
        }

        private static readonly Dictionary<IntPtr, View> views = new Dictionary<IntPtr, View>();
        private static readonly Dictionary<string, JsFunctionCallBackDelegate> functions = new Dictionary<string, JsFunctionCallBackDelegate>();
        private static readonly List<string> scripts = new List<string>();
        private static int nextView = 1;

        /// <summary> Scripts run in any view, oldest first. </summary>
        public static IList<string> Scripts { get { return scripts; } }

        public static void Initialize()
        {
        }

        public static IntPtr wkeCreateWebWindow(WebWindowType type, IntPtr parent, int x, int y, int width, int height)
        {
            IntPtr view = new IntPtr(nextView++);
            views[view] = new View();
            return view;
        }

        public static void wkeShowWindow(IntPtr webView, bool show) { }
        public static void wkeMoveToCenter(IntPtr webView) { }
        public static void wkeResize(IntPtr webView, int width, int height) { }
        public static void wkeSetFocus(IntPtr webView) { }
        public static void wkeKillFocus(IntPtr webView) { }
        public static void wkeFireMouseEvent(IntPtr webView, uint message, int x, int y, uint flags) { }
        public static void wkeOnPaintUpdated(IntPtr webView, wkePaintUpdatedCallback callback, IntPtr param) { }
        public static void wkeOnCreateView(IntPtr webView, wkeCreateViewCallback callback, IntPtr param) { }

        public static IntPtr wkeGetViewDIB(IntPtr webView)
        {
            return IntPtr.Zero;
        }

        public static void wkeDestroyWebWindow(IntPtr webView)
        {
            views.Remove(webView);
        }

        public static void wkeOnURLChanged2(IntPtr webView, UrlChangedCallback2 callback, IntPtr param)
        {
            views[webView].UrlChanged = callback;
            views[webView].UrlParam = param;
        }

        public static void wkeOnDidFinishLoading(IntPtr webView, wkeDocumentReadyCallback callback, IntPtr param)
        {
            views[webView].DocumentReady = callback;
            views[webView].ReadyParam = param;
        }

        public static void wkeOnTitleChanged(IntPtr webView, wkeTitleChangedCallback callback, IntPtr param)
        {
            views[webView].TitleChanged = callback;
            views[webView].TitleParam = param;
        }

        /// <summary> Keeps the URL and fires URL changed, title changed (the page's file name) and load finished. </summary>
        public static void wkeLoadURL(IntPtr webView, string url)
        {
            View view;
            if (!views.TryGetValue(webView, out view))
                return;
            view.Url = url;
            if (string.IsNullOrEmpty(url))
                return;
            IntPtr urlPtr = ToUtf8(url);
            IntPtr titlePtr = ToUtf8(Path.GetFileName(url.Replace('\\', '/')));
            try
            {
                if (view.UrlChanged != null) view.UrlChanged(webView, view.UrlParam, IntPtr.Zero, urlPtr);
                if (view.TitleChanged != null) view.TitleChanged(webView, view.TitleParam, titlePtr);
                if (view.DocumentReady != null) view.DocumentReady(webView, view.ReadyParam);
            }
            finally
            {
                Marshal.FreeHGlobal(urlPtr);
                Marshal.FreeHGlobal(titlePtr);
            }
        }

        public static string wkeGetURL(IntPtr webView)
        {
            View view;
            return views.TryGetValue(webView, out view) ? view.Url : null;
        }

        public static IntPtr wkeRunJS(IntPtr webView, string script)
        {
            lock (scripts)
                scripts.Add(script);
            return IntPtr.Zero;
        }

        public static JsValue wkeJsValue(IntPtr webView, IntPtr value)
        {
            lock (scripts)
                return new JsValue { Script = scripts[scripts.Count - 1] };
        }

        public static void wkeJsBindFunction(string name, JsFunctionCallBackDelegate function, IntPtr param, uint argCount)
        {
            functions[name] = function;
        }

        public static int wkeJsArgCount(IntPtr es)
        {
            return ((object[])GCHandle.FromIntPtr(es).Target).Length;
        }

        public static long wkeJsArg(IntPtr es, int index)
        {
            return index;
        }

        public static object MachineToJs(long jsValue, object owner)
        {
            return currentArgs[(int)jsValue];
        }

        [ThreadStatic]
        private static object[] currentArgs;

        /// <summary> Calls a function bound with wkeJsBindFunction, as the page's script would. </summary>
        public static long CallJsFunction(string name, params object[] args)
        {
            JsFunctionCallBackDelegate function;
            if (!functions.TryGetValue(name, out function))
                throw new InvalidOperationException("No bound function " + name);
            GCHandle handle = GCHandle.Alloc(args);
            currentArgs = args;
            try
            {
                return function(GCHandle.ToIntPtr(handle), IntPtr.Zero);
            }
            finally
            {
                currentArgs = null;
                handle.Free();
            }
        }

        private static IntPtr ToUtf8(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text + "\0");
            IntPtr ptr = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, ptr, bytes.Length);
            return ptr;
        }
    }
}
