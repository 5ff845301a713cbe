using System;
using System.Windows.Forms;
using FiscalTax.Infrastructure.EventBus;

namespace FiscalTax.Controls
{
    /// <summary>
    /// 窗体基类：订阅 EventBus 的窗体重写 HandleEvent 处理事件，发布事件时以 CallBack 接收结果。
    /// </summary>
    public class BaseForm : Form, IEventHandler<TEventEntity>
    {
        public virtual void HandleEvent(TEventEntity entity)
        {
        }

        protected virtual void CallBack(TEventEntity entity, bool result, Exception ex)
        {
            if (!result && ex != null)
                Framework.Logger.Error("事件 " + entity.ActionName + " 处理失败：" + ex);
        }
    }
}
