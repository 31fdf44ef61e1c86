/*
 * Represents one node in a Windows shell namespace chain: a PIDL relative to its parent, the
 * IShellFolder it belongs to, and an optional parent item, which is null at the root. PIDLFull
 * builds a new PIDL object from this item's PIDL. It then passes each ancestor's PIDL to Insert,
 * nearest parent first, walking upward until it reaches a null parent.
 */
using System;

namespace MileRex.WinShell
{
     public class ShellItem
    {
        IntPtr m_PIDL;
        ShellItem m_ParentItem;
        IShellFolder m_ShellFolder;

        public ShellItem()
        {
        }
        public ShellItem(IntPtr PIDL, IShellFolder ShellFolder)
        {
            m_PIDL = PIDL;
            m_ShellFolder = ShellFolder;
            m_ParentItem = null;
        }
        public ShellItem(IntPtr PIDL, IShellFolder ShellFolder, ShellItem ParentItem)
        {
            m_PIDL = PIDL;
            m_ShellFolder = ShellFolder;
            m_ParentItem = ParentItem;

        }
        public IntPtr PIDL
        {
            get { return m_PIDL; }
            set { m_PIDL = value; }
        }
        public ShellItem ParentItem
        {
            get { return m_ParentItem; }
            set { m_ParentItem = value; }
        }

        public IShellFolder ShellFolder
        {
            get { return m_ShellFolder; }
            set { m_ShellFolder = value; }
        }
        public PIDL PIDLFull
        {
            get
            {
                PIDL pidl = new PIDL(this.PIDL, true);
                for (ShellItem item = this.ParentItem; item != null; item = item.ParentItem)
                {
                    pidl.Insert(item.PIDL);
                }
                return pidl;
            }

        }
    }
}
