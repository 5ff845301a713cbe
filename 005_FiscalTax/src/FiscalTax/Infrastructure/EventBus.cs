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
                foreach (object h in _handlers)
                    if (h is IEventHandler<T>)
                        handlers.Add((IEventHandler<T>)h);
            }
            try
            {
                foreach (IEventHandler<T> handler in handlers)
                    handler.HandleEvent(entity);
            }
            catch (Exception ex)
            {
                callback?.Invoke(entity, false, ex);
                return;
            }
            callback?.Invoke(entity, true, null);
        }
    }
}
