/*
 * Hosts a native Wke web view inside a Windows Forms control and turns its notifications into .NET
 * events. The constructor creates the view, registers managed delegates for URL, paint,
 * load-finished, title and new-window notifications, exposes JSFunctin-tagged methods to script,
 * and injects a helper script function. Every delegate handed to native code is also kept in
 * callBackList for the control's lifetime. Rendering has two steps: the paint callback stores the
 * view's pixel buffer in bits, and OnPaint later draws that buffer to the screen. Mouse and resize
 * forwarding wait for isInitMiniBlink; Dispose destroys the native view.
 */
using FiscalTax.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting.Messaging;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FiscalTax.Controls.Miniblink
{
    /// <summary>
    /// js的function为参数的必须加上此标签
    /// </summary>
    public class JSFunctin : Attribute
    {
    }
    public partial class MiniBlinkBrowser : Control
    {
        /// <summary>
        /// Native view handle. Dispose sets it back to zero, so a second Dispose skips destruction.
        /// </summary>
        private IntPtr _WebView;
        private string url;
        /// <summary>
        /// Pointer from wkeGetViewDIB, refreshed on every paint notification. OnPaint draws nothing
        /// while it is still zero.
        /// </summary>
        private IntPtr bits;
        private Size oldSize = new Size(4, 4);
        /// <summary>
        /// If set before the control is created, OnCreateControl passes it to BindFunctions.
        /// </summary>
        public object GlobalObjectJs;

        /// <summary>
        /// void OnUrlChanged(object o,EventArgs e)
        /// </summary>
        public event EventHandler OnUrlChangeCall;

        /// <summary>
        /// void OnTitleChanged(string title)
        /// </summary>
        public event TitleChangedEventHandler OnTitleChanged;
        /// <summary>
        /// void DocumentReadyCallback(object o,EventArgs e)
        /// </summary>
        public event EventHandler DocumentReadyCallback;
        /// <summary>
        /// void OnCreateView(ref string url);
        /// </summary>
        public event OnCreateViewCallback OnCreateViewEvent;
        /// <summary>
        /// Holds a reference to each delegate given to native code. Without it the GC could collect
        /// a delegate while native code still holds a pointer to it.
        /// </summary>
        private List<object> callBackList = new List<object>();
        public MiniBlinkBrowser()
        {
            // Lets the control take keyboard focus, which OnGotFocus passes on to the view.
            base.TabStop = true;
            InitMiniBlink();
        }

        public void InitMiniBlink()
        {
            Wke.Initialize();
            // Reading Handle forces the window handle to exist during construction, so the popup
            // view can be parented to it. It is sized to the current client area, which may still
            // be empty.
            _WebView = Wke.wkeCreateWebWindow(WebWindowType.WKE_WINDOW_TYPE_POPUP, this.Handle,
                0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height);
            Wke.wkeShowWindow(_WebView, true);

            // Each callback is stored in a field and in callBackList before it is registered, so
            // it stays reachable.
            _urlChangedCallback2 = OnUrlChangedCallback2;
            callBackList.Add(_urlChangedCallback2);
            Wke.wkeOnURLChanged2(_WebView, _urlChangedCallback2, IntPtr.Zero);

            _wkePaintUpdatedCallback = OnWkePaintUpdatedCallback;
            callBackList.Add(_wkePaintUpdatedCallback);
            Wke.wkeOnPaintUpdated(_WebView, _wkePaintUpdatedCallback, IntPtr.Zero);

            _wkeDocumentReadyCallback = OnwkeDocumentReadyCallback;
            callBackList.Add(_wkeDocumentReadyCallback);
            Wke.wkeOnDidFinishLoading(_WebView, _wkeDocumentReadyCallback, IntPtr.Zero);

            _wkeTitleChangedCallback = OnTitleChangedCallback;
            callBackList.Add(_wkeTitleChangedCallback);
            Wke.wkeOnTitleChanged(_WebView, _wkeTitleChangedCallback, IntPtr.Zero);

            _wkeCreateViewCallback = OnwkeCreateViewCallback;
            callBackList.Add(_wkeCreateViewCallback);
            Wke.wkeOnCreateView(_WebView, _wkeCreateViewCallback, IntPtr.Zero);

            BindJsFunc();
            // Defines a global helper that calls a method by name with an argument array. Example:
            // JSInvokeJsFunc(o, "f", [1, 2]) runs o.f(1, 2) with this bound to o.
            this.InvokeJS("function JSInvokeJsFunc(_obj,_method,params){return _obj[_method].apply(_obj,params);}");
            // Set last, so input and resize forwarding begin only after every callback is
            // registered.
            isInitMiniBlink = true;
        }
        /// <summary>
        /// The setter loads the page at once, then centers the view and resizes it to the control's
        /// outer Width and Height rather than its client size.
        /// </summary>
        public string Url
        {
            get { return url; }
            set
            {
                url = value;



                Wke.wkeLoadURL(_WebView, value);

                Wke.wkeMoveToCenter(_WebView);
                Wke.wkeResize(_WebView, Width, Height);
            }
        }
        /// <summary>
        /// Binds GlobalObjectJs if set. If Url was assigned before the control was created, the
        /// page is loaded again here.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (GlobalObjectJs != null) this.BindFunctions(this.GlobalObjectJs);
            base.OnCreateControl();
            if (!string.IsNullOrEmpty(Url))
                Wke.wkeLoadURL(_WebView, Url);


        }

        /// <summary>
        /// Converts the UTF-8 URL pointer, raises OnUrlChangeCall with the new URL string as
        /// sender, then calls the OnUrlChanged hook.
        /// </summary>
        private void OnUrlChangedCallback2(IntPtr webView, IntPtr param, IntPtr frameId, IntPtr url)
        {
            var newUrl = StringUtil.UTF8Ptr2String(url);
            if (OnUrlChangeCall != null) OnUrlChangeCall(newUrl, new EventArgs());
            OnUrlChanged(new EventArgs());
        }
        private void OnTitleChangedCallback(IntPtr webView, IntPtr param, IntPtr title)
        {
            var newTitle = StringUtil.UTF8Ptr2String(title);
            if (OnTitleChanged != null) OnTitleChanged(newTitle);
        }
        /// <summary>
        /// Raised when loading finishes. The sender is the value wkeGetURL returns for the view.
        /// </summary>
        private void OnwkeDocumentReadyCallback(IntPtr webView, IntPtr param)
        {
            if (DocumentReadyCallback != null)
                DocumentReadyCallback(Wke.wkeGetURL(webView), new EventArgs());
        }
        /// <summary>
        /// Handlers of OnCreateViewEvent may rewrite the URL by ref. The page then opens in a
        /// separate unparented 800x600 popup that is centered and shown, and the callback returns
        /// IntPtr.Zero to the engine.
        /// </summary>
        IntPtr OnwkeCreateViewCallback(IntPtr webView, IntPtr param, wkeNavigationType navigationType, IntPtr url)
        {
            IntPtr wkeWebView = IntPtr.Zero;
            string surl = StringUtil.Ptr2String(url);
            if (OnCreateViewEvent != null)
                OnCreateViewEvent(ref surl);
            wkeWebView = Wke.wkeCreateWebWindow(WebWindowType.WKE_WINDOW_TYPE_POPUP,
                IntPtr.Zero, 0, 0, 800, 600);
            Wke.wkeLoadURL(wkeWebView, surl);
            Wke.wkeResize(wkeWebView, 800, 600);
            Wke.wkeMoveToCenter(wkeWebView);
            Wke.wkeShowWindow(wkeWebView, true);
            return IntPtr.Zero;
        }
        /// <summary>
        /// Stores the view's DIB pointer for OnPaint. It then copies the updated region (x, y, cx,
        /// cy) from the engine's hdc into a temporary cx-by-cy bitmap on a memory DC compatible
        /// with this window.
        /// </summary>
        private void OnWkePaintUpdatedCallback(IntPtr webView, IntPtr param, IntPtr hdc, int x, int y, int cx, int cy)
        {

            unsafe
            {
                bits = Wke.wkeGetViewDIB(webView);

                var srcIntPtr = hdc;
                var dstIntPtr = Win32.GetDC(this.Handle);

                var dstCompatIntPtr = Win32.CreateCompatibleDC(dstIntPtr);
                var dstBitmapIntPtr = Win32.CreateCompatibleBitmap(dstIntPtr, cx, cy);
                var oldDstIntpr = Win32.SelectObject(dstCompatIntPtr, dstBitmapIntPtr);
                Win32.BitBlt(dstCompatIntPtr, 0, 0, cx, cy, srcIntPtr, x, y, ((uint)TernaryRasterOperations.SRCCOPY));
                // The original bitmap is selected back before deletion, because GDI does not
                // delete a bitmap that is still selected into a DC.
                Win32.SelectObject(dstCompatIntPtr, oldDstIntpr);

                Win32.DeleteDC(dstCompatIntPtr);
                Win32.DeleteObject(dstBitmapIntPtr);

                // Every window DC obtained with GetDC is released, so no DC handles pile up across
                // repeated paint updates.
                Win32.ReleaseDC(this.Handle, dstIntPtr);
            }
        }

        /// <summary>
        /// Wraps the buffer in bits as a 32-bit bitmap of client size with CreateBitmapIndirect,
        /// selects it into a memory DC and blits it to the Graphics DC at the origin. All GDI
        /// objects are released afterwards.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            unsafe
            {
                if (bits == IntPtr.Zero) return;
                // Bytes per row of the client width at 4 bytes a pixel, already a multiple of 4,
                // so the next line leaves it unchanged.
                var widthBytes = ((this.ClientRectangle.Width * 32 + 31) & ~31) / 8;
                if (widthBytes % 4 != 0) widthBytes += 4 - widthBytes % 4;
                // The header assumes the buffer holds exactly client width by client height
                // pixels. Example: a 300-pixel-wide client gives 1200 bytes per row.
                var container = new BITMAP
                {
                    bmType = 0,
                    bmWidth = this.ClientRectangle.Width,
                    bmHeight = this.ClientRectangle.Height,
                    bmWidthBytes = widthBytes,
                    bmPlanes = 1,
                    bmBitsPixel = 32,
                    bmBits = bits
                };
                var widthBitmapIntPtr = Win32.CreateBitmapIndirect(ref container);
                // GetHdc locks the Graphics until ReleaseHdc below, so all GDI drawing must happen
                // between the two calls.
                var dstIntPtr = e.Graphics.GetHdc();
                var dstCompatIntPtr = Win32.CreateCompatibleDC(dstIntPtr);
                var oldDstIntpr = Win32.SelectObject(dstCompatIntPtr, widthBitmapIntPtr);

                Win32.BitBlt(dstIntPtr, 0, 0, this.ClientRectangle.Width, this.ClientRectangle.Height, dstCompatIntPtr, 0, 0, ((uint)TernaryRasterOperations.SRCCOPY));

                Win32.SelectObject(dstCompatIntPtr, oldDstIntpr);
                Win32.DeleteDC(dstCompatIntPtr);
                Win32.DeleteObject(widthBitmapIntPtr);
                e.Graphics.ReleaseHdc(dstIntPtr);
                e.Graphics.Dispose();
            }
        }

        /// <summary>
        /// Once initialized, every size change resizes the view to the client area. Before that,
        /// the first change with a positive width and height runs InitMiniBlink.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            if (this.isInitMiniBlink) Wke.wkeResize(_WebView, this.ClientRectangle.Width, this.ClientRectangle.Height);
            oldSize = new Size(ClientRectangle.Width, ClientRectangle.Height);

            var w = ClientRectangle.Width;
            var h = ClientRectangle.Height;
            if (!this.isInitMiniBlink && w > 0 && h > 0)
                InitMiniBlink();
            base.OnSizeChanged(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // The wheel only takes focus here, so OnGotFocus hands keyboard focus to the view. The
            // wheel event itself is not forwarded.
            if (!Focused) Focus();
            base.OnMouseWheel(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (!Focused) base.Focus();
            if (isInitMiniBlink)
            {
                //WM_RBUTTONUP / WM_MBUTTONUP / WM_LBUTTONUP
                uint msg = e.Button == MouseButtons.Right ? 0x0205u : (e.Button == MouseButtons.Middle ? 0x0208u : 0x0202u);
                Wke.wkeFireMouseEvent(_WebView, msg, e.X, e.Y, GetMouseFlags(e));
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (isInitMiniBlink)
            {
                //WM_RBUTTONDOWN / WM_MBUTTONDOWN / WM_LBUTTONDOWN
                uint msg = e.Button == MouseButtons.Right ? 0x0204u : (e.Button == MouseButtons.Middle ? 0x0207u : 0x0201u);
                Wke.wkeFireMouseEvent(_WebView, msg, e.X, e.Y, GetMouseFlags(e));
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Moves carry button and modifier flags, so the page can tell a drag from a hover.
            if (isInitMiniBlink)
                //WM_MOUSEMOVE
                Wke.wkeFireMouseEvent(_WebView, 0x0200u, e.X, e.Y, GetMouseFlags(e));
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Key events are not forwarded to the view here. These overrides only call the base class.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Keeps the view's focus state in step with the control's, so the page shows and loses
            // its caret along with the control.
            Wke.wkeSetFocus(_WebView);
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Wke.wkeKillFocus(_WebView);
            base.OnLostFocus(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            // Marks every key, including arrows and Tab, as an input key, so Forms does not use it
            // for dialog navigation and it reaches the key events.
            e.IsInputKey = true;
            base.OnPreviewKeyDown(e);
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The native view is destroyed before base disposal releases the window handle it is
            // parented to.
            if (_WebView != IntPtr.Zero)
            {
                Wke.wkeDestroyWebWindow(_WebView);
                _WebView = IntPtr.Zero;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Overridable hook, called after OnUrlChangeCall on each URL change.
        /// </summary>
        protected virtual void OnUrlChanged(EventArgs e)
        {
        }
        /// <summary>
        /// Runs the script in the view and converts the raw result with wkeJsValue. Exceptions
        /// propagate to the caller.
        /// </summary>
        public JsValue InvokeJS(string js)
        {
            IntPtr val = Wke.wkeRunJS(_WebView, js);
            return Wke.wkeJsValue(_WebView, val);
        }
        /// <summary>
        /// Same as InvokeJS, but any exception is logged to the console and null is returned. The
        /// attribute lets the catch block receive corrupted-state exceptions such as access
        /// violations.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        public JsValue InvokeJSW(string js)
        {
            try
            {
                IntPtr val = Wke.wkeRunJS(_WebView, js);
                return Wke.wkeJsValue(_WebView, val);
            }
            catch (Exception e)
            {
                Console.WriteLine("InvokeJSW:" + e.Message);
                return null;
            }
        }
        /// <summary>
        /// Example: right button with Shift held gives WKE_BUTTON_RIGHT | WKE_SHIFT. Buttons are
        /// compared by equality, so a value holding two buttons sets no button flag, and Alt is not
        /// mapped.
        /// </summary>
        private static uint GetMouseFlags(MouseEventArgs e)
        {
            uint r = 0;
            if (e.Button == MouseButtons.Left) r |= (uint)WkeMouseFlags.WKE_BUTTON_LEFT;
            if (e.Button == MouseButtons.Middle) r |= (uint)WkeMouseFlags.WKE_BUTTON_MIDDLE;
            if (e.Button == MouseButtons.Right) r |= (uint)WkeMouseFlags.WKE_BUTTON_RIGHT;
            if (Control.ModifierKeys.HasFlag(Keys.Control)) r |= (uint)WkeMouseFlags.WKE_CONTROL;
            if (Control.ModifierKeys.HasFlag(Keys.Shift)) r |= (uint)WkeMouseFlags.WKE_SHIFT;
            return r;
        }
        #region bindjs函数，使得C#的委托能被js调用
        private UrlChangedCallback2 _urlChangedCallback2;
        private wkePaintUpdatedCallback _wkePaintUpdatedCallback;
        /// <summary>
        /// _wkeOnLoadingFinish
        /// </summary>
        private wkeDocumentReadyCallback _wkeDocumentReadyCallback;
        private wkeTitleChangedCallback _wkeTitleChangedCallback;
        private wkeCreateViewCallback _wkeCreateViewCallback;



        /// <summary>
        /// Gates input and resize forwarding. It is set at the end of InitMiniBlink.
        /// </summary>
        private bool isInitMiniBlink;

        private Regex regex;

        /// <summary>
        /// 绑定带JSFunctin标签的方法使js能够调用
        /// </summary>
        private void BindJsFunc()
        {
            //绑定方法使得js能够正常调用c#的函数
            #region EventHandler类型绑定
            var type = this.GetType();
            // Reflects over the runtime type, so tagged methods of subclasses are found whether
            // public or not. Static methods and private methods of base classes are not returned.
            var methods = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            foreach (var item in methods)
            {

                var baseArr = Attribute.GetCustomAttributes(item, typeof(JSFunctin), false);
                if (baseArr.Length == 0) continue;
                // Each closure captures its own method. JS arguments are converted with
                // MachineToJs and passed in order, so the argument count must match the method's
                // parameters; otherwise Invoke throws and the catch returns 0.
                var _func = (Wke.JsFunctionCallBackDelegate)delegate (IntPtr es, IntPtr _param)
                {
                    try
                    {
                        var jsExecStateCount = Wke.wkeJsArgCount(es);
                        object[] args = new object[jsExecStateCount];
                        for (int i = 0; i < jsExecStateCount; i++)
                        {

                            var jsValue = Wke.wkeJsArg(es, i);
                            args[i] = Wke.MachineToJs(jsValue, this);

                        }
                        item.Invoke(this, args);

                        // The method's return value is discarded. Both paths return 0 to the
                        // script.
                        return 0;
                    }
                    catch (Exception e)
                    {
                        return 0;
                    }

                };
                callBackList.Add(_func);
                // Bound under the C# method name. The call takes no view handle.
                Wke.wkeJsBindFunction(item.Name, _func, IntPtr.Zero, 0);
            }
            #endregion


            _wkeCreateViewCallback = OnwkeCreateViewCallback;
            callBackList.Add(_wkeCreateViewCallback);
            Wke.wkeOnCreateView(_WebView, _wkeCreateViewCallback, IntPtr.Zero);
        }


        #endregion
        #region Windwos窗口样式代码
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MiniBlinkBrowser
            // 
            this.Name = "MiniBlinkBrowser";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
