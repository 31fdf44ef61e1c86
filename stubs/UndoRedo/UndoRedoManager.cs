// Stand-in for the ChannelSub undo/redo library. Two kinds of history, as its callers use them:
// - steps: UndoRedoManager.Start(caption) ... Commit() gathers every change made meanwhile to
//   UndoRedo<T>.Value and UndoRedoList<T> into one step; the static Undo()/Redo() take steps back
//   and forth.
// - commands: a manager object keeps the Commands committed to it; its Undo()/Redo() hand the
//   command's pushed object and caption to the UndoCommandDone/RedoCommandDone handlers, which
//   replay it.
using System;
using System.Collections.Generic;

namespace ChannelSub
{
    /// <summary>A member whose state can be saved and put back (UndoRedo, UndoRedoList).</summary>
    internal interface IUndoRedoMember
    {
        object Save();
        void Restore(object state);
    }

    /// <summary>A named action and the object pushed for its replay.</summary>
    public class Command
    {
        internal readonly string caption;

        /// <summary>The object last pushed: it is the sender of the done events.</summary>
        internal object data;

        public Command(string caption)
        {
            this.caption = caption;
        }

        public void Push(object item)
        {
            data = item;
        }
    }

    public class CommandDoneEventArgs : EventArgs
    {
        public readonly string caption;

        public CommandDoneEventArgs(string caption)
        {
            this.caption = caption;
        }
    }

    public class UndoRedoManager
    {
        #region steps (static)

        /// <summary>States before and after one step, per changed member.</summary>
        private class Step
        {
            public readonly Dictionary<IUndoRedoMember, object[]> changes = new Dictionary<IUndoRedoMember, object[]>();
        }

        private static readonly List<Step> undoSteps = new List<Step>();
        private static readonly List<Step> redoSteps = new List<Step>();
        private static Step openStep;
        private static int openDepth;

        /// <summary>false stops all recording, of steps and of commands.</summary>
        public static bool isValid = true;

        /// <summary>Most steps (and commands per manager) kept; 0 or less keeps all.</summary>
        public static int MaxHistorySize;

        /// <summary>Opens a step; a Start inside an open step joins it.</summary>
        public static void Start(string caption)
        {
            if (!isValid)
            {
                return;
            }
            if (openDepth++ == 0)
            {
                openStep = new Step();
            }
        }

        /// <summary>Closes the step opened by the matching Start; with no step open it does nothing.</summary>
        public static void Commit()
        {
            if (openDepth == 0 || --openDepth > 0)
            {
                return;
            }
            Step step = openStep;
            openStep = null;
            if (step.changes.Count == 0)
            {
                return;
            }
            foreach (KeyValuePair<IUndoRedoMember, object[]> change in step.changes)
            {
                change.Value[1] = change.Key.Save();
            }
            AddTo(undoSteps, step);
            redoSteps.Clear();
        }

        public static void Undo()
        {
            Move(undoSteps, redoSteps, 0);
        }

        public static void Redo()
        {
            Move(redoSteps, undoSteps, 1);
        }

        /// <summary>Drops all steps, the open one too.</summary>
        public static void FlushHistory()
        {
            undoSteps.Clear();
            redoSteps.Clear();
            openStep = null;
            openDepth = 0;
        }

        /// <summary>Called by a member before it changes: the first change in a step keeps the state before.</summary>
        internal static void Changing(IUndoRedoMember member)
        {
            if (openStep != null && !openStep.changes.ContainsKey(member))
            {
                openStep.changes.Add(member, new object[] { member.Save(), null });
            }
        }

        private static void Move(List<Step> from, List<Step> to, int state)
        {
            if (openStep != null || from.Count == 0)
            {
                return;
            }
            Step step = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            foreach (KeyValuePair<IUndoRedoMember, object[]> change in step.changes)
            {
                change.Key.Restore(change.Value[state]);
            }
            to.Add(step);
        }

        private static void AddTo<T>(List<T> history, T item)
        {
            history.Add(item);
            if (MaxHistorySize > 0 && history.Count > MaxHistorySize)
            {
                history.RemoveRange(0, history.Count - MaxHistorySize);
            }
        }

        #endregion

        #region commands (per manager)

        private readonly List<Command> undoCommands = new List<Command>();
        private readonly List<Command> redoCommands = new List<Command>();

        public event EventHandler<CommandDoneEventArgs> UndoCommandDone;
        public event EventHandler<CommandDoneEventArgs> RedoCommandDone;

        public bool CanUndo
        {
            get { return undoCommands.Count > 0; }
        }

        public bool CanRedo
        {
            get { return redoCommands.Count > 0; }
        }

        public void Commit(Command command)
        {
            if (!isValid)
            {
                return;
            }
            AddTo(undoCommands, command);
            redoCommands.Clear();
        }

        /// <summary>Takes the last command back: UndoCommandDone replays it.</summary>
        internal void UndoCommand()
        {
            Replay(undoCommands, redoCommands, UndoCommandDone);
        }

        /// <summary>Does the last undone command again: RedoCommandDone replays it.</summary>
        internal void RedoCommand()
        {
            Replay(redoCommands, undoCommands, RedoCommandDone);
        }

        private void Replay(List<Command> from, List<Command> to, EventHandler<CommandDoneEventArgs> done)
        {
            if (from.Count == 0)
            {
                return;
            }
            Command command = from[from.Count - 1];
            from.RemoveAt(from.Count - 1);
            to.Add(command);
            if (done != null)
            {
                done(command.data, new CommandDoneEventArgs(command.caption));
            }
        }

        #endregion
    }

    /// <summary>
    /// Undo and Redo on a manager object (its commands); the same names on the class take steps.
    /// </summary>
    public static class UndoRedoManagerCommands
    {
        public static void Undo(this UndoRedoManager manager)
        {
            manager.UndoCommand();
        }

        public static void Redo(this UndoRedoManager manager)
        {
            manager.RedoCommand();
        }
    }
}
