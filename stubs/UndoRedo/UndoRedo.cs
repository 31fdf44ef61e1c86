// Stand-in for the ChannelSub undo/redo library: a value and a list whose changes inside an open
// step (UndoRedoManager.Start ... Commit) are undone and redone with that step.
using System.Collections;
using System.Collections.Generic;

namespace ChannelSub
{
    public class UndoRedo<T> : IUndoRedoMember
    {
        private T value;

        public T Value
        {
            get { return value; }
            set
            {
                UndoRedoManager.Changing(this);
                this.value = value;
            }
        }

        object IUndoRedoMember.Save()
        {
            return value;
        }

        void IUndoRedoMember.Restore(object state)
        {
            value = (T)state;
        }
    }
}

namespace ChannelSub.Collections.Generic
{
    public class UndoRedoList<T> : IUndoRedoMember, IEnumerable<T>
    {
        private List<T> items = new List<T>();

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>Sets the content the later changes start from; this itself is not recorded.</summary>
        public void InitializeList(IEnumerable<T> content)
        {
            items = new List<T>(content);
        }

        public void Add(T item)
        {
            UndoRedoManager.Changing(this);
            items.Add(item);
        }

        public bool Remove(T item)
        {
            UndoRedoManager.Changing(this);
            return items.Remove(item);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }

        object IUndoRedoMember.Save()
        {
            return new List<T>(items);
        }

        void IUndoRedoMember.Restore(object state)
        {
            items = new List<T>((List<T>)state);
        }
    }
}
