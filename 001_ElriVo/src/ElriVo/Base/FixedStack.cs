/*
 * A LIFO stack with a size cap, backed by a LinkedList. Push adds at the tail and, once Count
 * exceeds maxLength, drops the head, which is the oldest item. Pop and Peek work on the tail and
 * return default(T) when the stack is empty.
 */
using System.Collections.Generic;

namespace ElriVo.Base
{
    public class FixedStack<T>
    {
        private int maxLength;
        LinkedList<T> lst = new LinkedList<T>();

        public FixedStack(int maxLength)
        {
            this.maxLength = maxLength;
        }

        /// <summary>
        /// 集合中元素数量
        /// </summary>
        public int Count()
        {
            return lst.Count;
        }

        /// <summary>
        /// 出栈，移除尾部元素
        /// </summary>
        public T Pop()
        {
            var vl = default(T);
            if (lst.Count > 0)
            {
                vl = lst.Last.Value;
                lst.RemoveLast();
            }
            return vl;
        }

        /// <summary>
        /// 操作栈的顶部元素，但不移除
        /// </summary>
        public T Peek()
        {
            var vl = default(T);
            if (lst.Count > 0)
            {
                vl = lst.Last.Value;
            }
            return vl;
        }

        /// <summary>
        /// push进集合元素，push之前为栈顶
        /// </summary>
        public void Push(T m)
        {
            lst.AddLast(m);

            // With maxLength 3, pushing 1, 2, 3, 4 leaves 2, 3, 4; with maxLength 0, each push
            // removes the item it just added.
            if (lst.Count > maxLength)
            {
                lst.RemoveFirst();
            }
        }

        public void Clear()
        {
            lst.Clear();
        }
    }
}
