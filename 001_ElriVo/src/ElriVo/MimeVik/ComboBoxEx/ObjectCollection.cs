/*
 * Keeps the item list of a BGDropDownItems control, and after every add, insert, remove or clear
 * it rebuilds that control's per-row regions, resizes it and repaints it. The list is the same
 * ArrayList the control exposes as Items, so the region pass reads the new contents straight from
 * the control. Each row is a fixed 32 pixels high, and the control's grandparent is sized to show
 * at most ItemCount rows.
 */
using System;
using System.Collections;
using System.Drawing;

namespace ElriVo.MimeVik.ComboBoxEx
{
    /// <summary>
    /// 集合
    /// </summary>
    public class ObjectCollection : IList, ICollection, IEnumerable
    {
        private ArrayList _list;
        private BGDropDownItems bgDropDownItems;
        /// <summary>
        /// Shares the owner's Items list rather than copying it, so a change made here and a change
        /// made through the control's own Items are the same change.
        /// </summary>
        public ObjectCollection(BGDropDownItems _bgDropDownItems)
        {
            bgDropDownItems = _bgDropDownItems;
            _list = bgDropDownItems.Items;
        }

        public ObjectCollection()
        {
            _list = new ArrayList();
        }

        public object this[int index]
        {
            get
            {
                return _list[index];
            }
            set
            {
                _list[index] = value;
                GetRegion();
                bgDropDownItems?.Invalidate();

            }
        }

        public bool IsReadOnly => false;

        public bool IsFixedSize
        {
            get
            {
                return _list.IsFixedSize;
            }
        }

        public int Count
        {
            get
            {
                return _list.Count;
            }
        }

        public object SyncRoot
        {
            get
            {
                return _list.SyncRoot;
            }
        }

        public bool IsSynchronized
        {
            get
            {
                return _list.IsSynchronized;
            }
        }

        public int Add(object value)
        {
            // The returned value is the index that ArrayList.Add gives the new item.
            int hashCode = _list.Add(value);
            GetRegion();
            bgDropDownItems?.Invalidate();
            return hashCode;
        }

        public void Clear()
        {
            _list.Clear();
            GetRegion();
            bgDropDownItems?.Invalidate();
        }

        public bool Contains(object value)
        {
            return _list.Contains(value);
        }

        public void CopyTo(Array array, int index)
        {
            _list.CopyTo(array, index);
            GetRegion();
            bgDropDownItems?.Invalidate();
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        public int IndexOf(object value)
        {
            return _list.IndexOf(value);
        }

        public void Insert(int index, object value)
        {
            _list.Insert(index, value);
            GetRegion();
            bgDropDownItems?.Invalidate();
        }
        public void Remove(object value)
        {
            _list.Remove(value);
            GetRegion();
            bgDropDownItems?.Invalidate();
        }

        public void RemoveAt(int index)
        {
            _list.RemoveAt(index);
            GetRegion();
            bgDropDownItems?.Invalidate();
        }

        /// <summary>
        /// 计算每个区域该如何绘制
        /// </summary>
        private void GetRegion()
        {
            if (bgDropDownItems == null)
            {
                return;
            }
            // Starts from an empty region list so each pass rebuilds every row from index 0.
            bgDropDownItems.regions.Clear();
            for (int i = 0; i < bgDropDownItems.Items.Count; i++)
            {
                // Row i starts at y = 32i + 2 and is 32 pixels high, inset 2 pixels on the left
                // and 4 on the right; with Width 100, row 1 is (2, 34, 94, 32).
                Rectangle regionRect = new Rectangle(2, i * 32 + 2, bgDropDownItems.Width - 6, 32);
                // The text is centred vertically in its row using the font height: a 16-pixel font
                // in row 1 gives y = (32 - 16) / 2 + 32 = 40, with x fixed at 10.
                Rectangle textRect = new Rectangle(10, (32 - bgDropDownItems.Font.Height) / 2 + 32 * i, 65, 28);
                string item = bgDropDownItems.Items[i]?.ToString();
                bgDropDownItems.regions.Add(new BGDropDownItems.ItemRegionInfo(bgDropDownItems) { item = item, regionRect = regionRect, textRect = textRect });
            }
            // Three items give a height of 94.
            bgDropDownItems.Height = (32 * bgDropDownItems.Items.Count) - 2;
            // With ItemCount 5 and 8 items, the grandparent is 160 pixels tall while this control
            // is 254, so only five rows fit in view.
            if (bgDropDownItems.Items.Count > bgDropDownItems.ItemCount)
            {
                bgDropDownItems.Parent.Parent.Height = 32 * bgDropDownItems.ItemCount;
            }
            else
            {
                bgDropDownItems.Parent.Parent.Height = 32 * bgDropDownItems.Items.Count;
            }
        }
    }
}
