using System;
using System.Reflection;

namespace FiscalTax.Controls.Miniblink
{
    public partial class MiniBlinkBrowser
    {
        private object boundObjectJs;

        /// <summary>
        /// Under Mono the handle made in the constructor keeps OnCreateControl from running, so
        /// GlobalObjectJs is bound here when the control is first shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && GlobalObjectJs != null && boundObjectJs != GlobalObjectJs)
            {
                BindFunctions(GlobalObjectJs);
                boundObjectJs = GlobalObjectJs;
            }
        }

        /// <summary>
        /// 绑定 obj 中带 JSFunctin 标签的方法，js 以方法名调用；参数逐个转换后按位置传入。
        /// </summary>
        public void BindFunctions(object obj)
        {
            foreach (MethodInfo item in obj.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (Attribute.GetCustomAttributes(item, typeof(JSFunctin), false).Length == 0) continue;
                MethodInfo method = item;
                Wke.JsFunctionCallBackDelegate func = delegate (IntPtr es, IntPtr param)
                {
                    try
                    {
                        object[] args = new object[Wke.wkeJsArgCount(es)];
                        for (int i = 0; i < args.Length; i++)
                            args[i] = Wke.MachineToJs(Wke.wkeJsArg(es, i), this);
                        method.Invoke(obj, args);
                    }
                    catch (Exception e)
                    {
                        Framework.Logger.Error("js 调用 " + method.Name + " 出错：" + e);
                    }
                    return 0;
                };
                callBackList.Add(func);
                Wke.wkeJsBindFunction(method.Name, func, IntPtr.Zero, 0);
            }
        }
    }
}
