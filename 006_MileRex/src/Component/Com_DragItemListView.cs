/*
 * Lets the user reorder the items of this ListView by dragging one of them. ItemDrag starts a move
 * drag that carries the item. DragOver puts the insertion mark next to the item nearest the
 * cursor, before or after it depending on which half the cursor is over, and DragLeave hides the
 * mark. DragDrop reads the mark, clones the dragged item, gives the clone a group taken from the
 * items at the target, inserts it there and removes the original. The drag handlers are attached
 * only when the system reports theme support.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace MileRex.Component
{
    class Com_DragItemListView : ListView
    {
        public Com_DragItemListView()
        {

            // Double buffering keeps the list from flickering while the insertion mark is redrawn
            // during a drag.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            this.MultiSelect = false;
            // The comparer orders items by their current Index, so any sort keeps the order the
            // drops produced.
            this.ListViewItemSorter = new ListViewIndexComparer();
            // Without theme support the handlers are not attached and AllowDrop keeps its default,
            // so dragging does not reorder items.
            if (OSFeature.Feature.IsPresent(OSFeature.Themes))
            {
                AllowDrop = true;
                this.ItemDrag += new ItemDragEventHandler(DragItemListView_ItemDrag);
                DragEnter += new DragEventHandler(DragItemListView_DragEnter);
                this.DragLeave += new EventHandler(DragItemListView_DragLeave);
                DragOver += new DragEventHandler(DragItemListView_DragOver);
                DragDrop += new DragEventHandler(DragItemListView_DragDrop);
            }
        }

        void DragItemListView_DragDrop(object sender, DragEventArgs e)
        {
            // The mark set by DragOver is the target; -1 means no item was near the cursor, and
            // the drop does nothing.
            int index = InsertionMark.Index;
            if (index == -1) return;

            //清除选择转移的对象，同时获得当前显示的图表
            ListViewItem SelectedItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));
            // A clone is inserted and the original removed afterwards, because the same
            // ListViewItem can't be in the list twice.
            ListViewItem item = (ListViewItem)SelectedItem.Clone();
            //改变其指针的地址

            //设置Dragd项目的组的位置
            //原本位置在DraggeItem前方取前一个组，
            //另外一种情况一直在第一个的时候
            if (SelectedItem.Index < index)
            {
                // The clone takes a neighbour's group. On a downward move, item 2 dropped at mark
                // 5 takes item 4's group, and dropped at mark 3, right after itself, it takes item
                // 3's group.
                if (index - SelectedItem.Index > 1)
                {
                    item.Group = this.Items[index - 1].Group;
                }
                else
                {
                    item.Group = this.Items[index].Group;
                }
            }
            //否者取DragItem位置的组
            else
            {
                // On an upward move, item 5 dropped at mark 2 takes item 2's group.
                if (SelectedItem.Index - index > 1)
                {
                    item.Group = this.Items[index].Group;
                }
                else
                {
                    // When the item is dragged onto its direct neighbour, this reads the item
                    // before index; at index 0 the item at index itself is read.
                    item.Group = this.Items[index > 0 ? index - 1 : index].Group;
                }
            }
            // The side of the mark is applied only after the group has been chosen from the
            // unshifted index.
            if (InsertionMark.AppearsAfterItem)
            {
                index++;
            }
            // Inserting before removing keeps index valid for the list as it stands. On a downward
            // move the removal then shifts the clone back one place: item 2 inserted at 5 ends at
            // 4, between the items that were first at 4 and 5.
            this.Items.Insert(index, item);
            this.Items.Remove(SelectedItem);
        }

        void DragItemListView_DragOver(object sender, DragEventArgs e)
        {
            Point point = this.PointToClient(new Point(e.X, e.Y));
            ListViewItem nearItem = GetNearItem(point);
            int index = nearItem == null ? -1 : nearItem.Index;
            if (index > -1)
            {

                Rectangle itemBounds = GetItemRect(index);
                // A cursor over the right half puts the mark after the item, otherwise before it;
                // for an item 80 pixels wide at X=100, the switch happens when X passes 140.
                if (point.X > itemBounds.Left + (itemBounds.Width / 2))
                {
                    InsertionMark.AppearsAfterItem = true;
                }
                else
                {
                    InsertionMark.AppearsAfterItem = false;
                }
            }
            // This is also set when no item is near, so -1 hides the mark and a drop there does
            // nothing.
            InsertionMark.Index = index;
        }

        void DragItemListView_DragLeave(Object sender, EventArgs e)
        {
            //清除所有的上下文
            InsertionMark.Index = -1;
        }

        //点击选择文件列表中的文件==SelectedItem
        private void DragItemListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The item itself is the drag data; DragDrop reads it back by the ListViewItem type.
            this.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void DragItemListView_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts whatever effect the source allows, which for an item drag from this list is
            // Move.
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// 获取给定坐标邻近的一个ListView
        /// </summary>
        /// <param name="ClientPoint"></param>
        /// <returns></returns>
        public ListViewItem GetNearItem(Point ClientPoint)
        {
            // An item directly under the point is returned at once; otherwise nearby pixels are
            // probed.
            ListViewItem item = this.GetItemAt(ClientPoint.X, ClientPoint.Y);
            if (item != null)
            {
                return item;  //直接返回鼠标下面的ListViewItem 
            }
            else
            {
                //寻找附近的项 
                List<ListViewItem> items = new List<ListViewItem>();
                //在x\y坐标的上下左右对角线上寻找 
                int i;
                // Each pass probes eight directions at distance i, from 1 to 9 pixels, and the
                // first pass with any hit ends the search; if nothing lies within 9 pixels, null
                // is returned.
                for (i = 1; i < 10; i++)
                {
                    //向下
                    item = this.GetItemAt(ClientPoint.X, ClientPoint.Y + i);
                    if (item != null)
                    {
                        items.Add(item);
                    }
                    //向上
                    item = this.GetItemAt(ClientPoint.X, ClientPoint.Y - i);
                    if (item != null)
                    {
                        items.Add(item);
                    }
                    //向右
                    item = this.GetItemAt(ClientPoint.X + i, ClientPoint.Y);
                    if (item != null)
                    {
                        items.Add(item);
                    }
                    //右下
                    item = this.GetItemAt(ClientPoint.X + i, ClientPoint.Y + i);
                    if (item != null)
                    {
                        items.Add(item);
                    }
                    //右上
                    item = this.GetItemAt(ClientPoint.X + i, ClientPoint.Y - i);
                    if (item != null)
                    {
                        items.Add(item);
                    }
                    //向左
                    item = this.GetItemAt(ClientPoint.X - i, ClientPoint.Y);
                    if (item != null)
                    {
                        items.Add(item);
                    }
                    //左下
                    item = this.GetItemAt(ClientPoint.X - i, ClientPoint.Y + i);
                    if (item != null)
                    {
                        items.Add(item);
                    }
                    //左上
                    item = this.GetItemAt(ClientPoint.X - i, ClientPoint.Y - i);
                    if (item != null)
                    {
                        items.Add(item);
                    }

                    if (items.Count > 0)
                    {
                        break;
                    }
                }

                if (items.Count == 0) return null;
                if (items.Count == 1) return items[0];

                //获取最邻近的一项 
                double distince = 0;
                int index = 0;
                double tempDistince;
                // Among the hits of that pass, the item whose Position (its top-left corner) is
                // nearest the point wins; on a tie, the earliest hit in probe order stays.
                foreach (ListViewItem itemTemp in items)
                {
                    tempDistince = GetDistince(ClientPoint, itemTemp.Position);
                    //计算最短距离 
                    if (index == 0 || tempDistince < distince)
                    {
                        item = itemTemp;
                        distince = tempDistince;
                    }
                    index++;
                }
                return item;
            }

        }

        /// <summary>
        /// 获取两点的距离 
        /// </summary>
        private double GetDistince(Point start, Point end)
        {
            // Euclidean distance; for example, (0,0) to (3,4) gives 5.
            double powNum = Math.Pow(start.X - end.X, 2) + Math.Pow(start.Y - end.Y, 2);
            return Math.Abs(Math.Sqrt(powNum));
        }

        /// <summary>
        /// 按项目索引排序
        /// </summary>
        private class ListViewIndexComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // The index difference gives the negative, zero or positive result that IComparer
                // expects.
                return ((ListViewItem)x).Index - ((ListViewItem)y).Index;
            }
        }
    }
}
