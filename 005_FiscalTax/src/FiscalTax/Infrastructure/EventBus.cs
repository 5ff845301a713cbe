using System;
using System.Collections.Generic;

namespace FiscalTax.Infrastructure.EventBus
{
    /// <summary> 事件实体：动作名与消息 </summary>
    public class TEventEntity
    {
        public TEventEntity()
        {
        }

        public TEventEntity(string actionName, string message)
        {
            ActionName = actionName;
            Message = message;
        }

        public string ActionName { get; set; }

        public string Message { get; set; }
    }

    public interface IEventHandler<T>
    {
        void HandleEvent(T entity);
    }

    /// <summary>
    /// 进程内事件总线：Publish 把事件依次交给订阅了该类型的处理者，然后以结果调用回调。
    /// </summary>
    public class EventBus
    {
        public static readonly EventBus Instance = new EventBus();

        private readonly List<object> _handlers = new List<object>();

        public void Subscribe<T>(IEventHandler<T> handler)
        {
            lock (_handlers)
            {
                if (!_handlers.Contains(handler))
                    _handlers.Add(handler);
            }
        }

        public void Publish<T>(T entity, Action<T, bool, Exception> callback = null)
        {
            List<IEventHandler<T>> handlers = new List<IEventHandler<T>>();
            lock (_handlers)
            {
                // A closed window no longer handles events.
                _handlers.RemoveAll(h => h is System.Windows.Forms.Control && ((System.Windows.Forms.Control)h).IsDisposed);
                foreach (object h in _handlers)
                    if (h is IEventHandler<T>)
                        handlers.Add((IEventHandler<T>)h);
            }
            // Each handler gets the event even when another one fails (a closed window, say); the
            // first failure is reported.
            Exception error = null;
            foreach (IEventHandler<T> handler in handlers)
            {
                try
                {
                    handler.HandleEvent(entity);
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
            }
            callback?.Invoke(entity, error == null, error);
        }
    }
}
