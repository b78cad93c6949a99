/*
 * Models a tree in which each node is itself the list of its children, carries a record in Rec,
 * and raises PropertyChanged when Rec, Parent, Depth or Index change. Traversal methods walk the
 * children recursively. They pass each visited node its position in its own list and its nesting
 * level, and a flag chooses whether a node is visited before or after its children. InsertItem,
 * ReplaceItem and RemoveItems address nodes by row, which is a node's place in the flattened
 * pre-order listing built by Rows. Through Attach and Renumber, they set Parent, Depth and the
 * one-based Index on the nodes they place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen;

public class Hierarchy<T, R> : List<T>, IHierarchy<T, R>, INotifyPropertyChanged where T : Hierarchy<T, R>
{
    public R Rec { get => _rec; set => SetProperty(ref _rec, value); }
    private R _rec;
    /// <summary>
    /// Parent is set only by the constructor and Attach, so nodes added with the inherited List
    /// methods keep a null Parent and report IsRoot.
    /// </summary>
    public T Parent { get => _parent; private set => SetProperty(ref _parent, value); }
    private T _parent;
    public bool IsRoot { get => Parent == null; }
    public bool IsLeaf { get => Count == 0; }
    public int Depth { get => _depth; set => SetProperty(ref _depth, value); }
    private int _depth;
    public int Index { get => _index; set => SetProperty(ref _index, value); }
    private int _index;

    public Hierarchy()
    {
    }

    /// <summary>
    /// Sets Parent, Depth and Index but does not add this node to parent's list. Index is the
    /// one-based slot the node would take if appended next, so a parent with 2 children gives 3.
    /// </summary>
    public Hierarchy(T parent)
    {
        Parent = parent;
        if (parent != null)
        {
            Depth = parent.Depth + 1;
            Index = parent.Count + 1;
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual bool SetProperty<TProp>(ref TProp storage, TProp value,
        [CallerMemberName] string propertyName = null)
    {
        // Equal values return false without raising the event, so repeated assignments stay
        // silent.
        if (EqualityComparer<TProp>.Default.Equals(storage, value)) return false;
        storage = value;
        RaisePropertyChanged(propertyName);
        return true;
    }

    protected virtual bool SetProperty<TProp>(ref TProp storage, TProp value, Action onChanged,
        [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<TProp>.Default.Equals(storage, value)) return false;
        storage = value;
        // onChanged runs after the field is stored and before listeners are told.
        onChanged?.Invoke();
        RaisePropertyChanged(propertyName);
        return true;
    }

    public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
    {
        OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }

    public virtual void OnPropertyChanged(PropertyChangedEventArgs args)
    {
        PropertyChanged?.Invoke(this, args);
    }

    /// <summary>
    /// Counts only the direct children of this node, not deeper descendants. Children passing
    /// predicate are grouped by selector's key, so keys A, A, B give {A: 2, B: 1}.
    /// </summary>
    public Dictionary<P, int> GetNodeCount<P>(Func<T, bool> predicate, Func<T, P> selector)
    {
        return this.Where(f => predicate(f)).GroupBy(f => selector(f)).Select(g => new { Key = g.Key, Count = g.Count() })
            .ToDictionary(k => k.Key, v => v.Count);
    }

    /// <summary>
    /// Returns the first match in Recurse order, or null. idx is the position within the current
    /// list, and indent starts at 0 for direct children.
    /// </summary>
    public T? FirstOrDefault(Func<T, int, int, bool> predecate, bool depth = false, int indent = 0)
    {
        var idx = 0;

        foreach (var item in this)
        {
            T ret = default(T);
            if (depth) ret = item.FirstOrDefault(predecate, depth, indent + 1);
            if (ret != null) return ret;
            if (predecate(item, idx++, indent)) return item;
            if (!depth) ret = item.FirstOrDefault(predecate, depth, indent + 1);
            if (ret != null) return ret;
        }

        return default(T);
    }

    /// <summary>
    /// Same search as above, with ctx passed unchanged to every predicate call.
    /// </summary>
    public T? FirstOrDefault<C>(Func<T, C, int, int, bool> predecate, C ctx, bool depth = false, int indent = 0)
    {
        var idx = 0;

        foreach (var item in this)
        {
            T ret = default(T);
            if (depth) ret = item.FirstOrDefault(predecate, ctx, depth, indent + 1);
            if (ret != null) return ret;
            if (predecate(item, ctx, idx++, indent)) return item;
            if (!depth) ret = item.FirstOrDefault(predecate, ctx, depth, indent + 1);
            if (ret != null) return ret;
        }

        return default(T);
    }

    /// <summary>
    /// Collects every matching descendant in visit order and returns an empty list, not null, when
    /// nothing matches.
    /// </summary>
    public List<T>? All<C>(Func<T, C, int, int, bool> predecate, C ctx, bool depth = false, int indent = 0)
    {
        var idx = 0;
        var result = new List<T>();

        foreach (var item in this)
        {
            if (depth) result.AddRange(item.All(predecate, ctx, depth, indent + 1));
            if (predecate(item, ctx, idx++, indent)) result.Add(item);
            if (!depth) result.AddRange(item.All(predecate, ctx, depth, indent + 1));
        }

        return result;
    }

    public List<T>? All(Func<T, int, int, bool> predecate, bool depth = false, int indent = 0)
    {
        var idx = 0;
        var result = new List<T>();

        foreach (var item in this)
        {
            if (depth) result.AddRange(item.All(predecate, depth, indent + 1));
            if (predecate(item, idx++, indent)) result.Add(item);
            if (!depth) result.AddRange(item.All(predecate, depth, indent + 1));
        }

        return result;
    }

    /// <summary>
    /// With depth false a node's action runs before its children; with depth true it runs after
    /// them. For children A (holding A1) and B, false visits A, A1, B with indents 0, 1, 0, and
    /// true visits A1, A, B with indents 1, 0, 0.
    /// </summary>
    public void Recurse(Action<T, int, int> action, bool depth = false, int indent = 0)
    {
        int idx = 0;
        foreach (var item in this)
        {
            if (depth) item.Recurse(action, depth, indent + 1);
            action(item, idx++, indent);
            if (!depth) item.Recurse(action, depth, indent + 1);
        }
    }

    public void Recurse<C>(Action<T, C, int, int> action, C ctx, bool depth = false, int indent = 0)
    {
        int idx = 0;
        foreach (var item in this)
        {
            if (depth) item.Recurse(action, ctx, depth, indent + 1);
            action(item, ctx, idx++, indent);
            if (!depth) item.Recurse(action, ctx, depth, indent + 1);
        }
    }
    /// <summary>
    /// Rows are the descendants in Recurse order (node before its children), counted from 0.
    /// The new item goes before the node at row: as its child when indent is deeper than that
    /// node's indent, else as its sibling. Without a row it goes into this node's own list.
    /// index, when given, is the position in the chosen list. Returns the item's row.
    /// </summary>
    public virtual int InsertItem(T item, int? row, int? indent, int? index)
    {
        // Rows are taken before the insert so that row refers to the current layout, and the
        // returned row is recomputed afterward.
        var rows = Rows();
        Hierarchy<T, R> target = this;
        var pos = Count;
        if (row is >= 0 && row < rows.Count)
        {
            var (at, atIndent) = rows[row.Value];
            // A null indent compares false, so the item becomes a sibling. With rows A(0), A1(1),
            // B(0), row 2 with indent 1 makes the item B's first child, while indent 0 puts it
            // before B. If at is not found in that list, the item is appended.
            if (indent > atIndent) { target = at; pos = 0; }
            else { target = (Hierarchy<T, R>)at.Parent ?? this; pos = target.IndexOf(at); if (pos < 0) pos = target.Count; }
        }
        // index overrides the position chosen from row and is clamped to the list's length, so 99
        // on a list of 3 appends.
        if (index is >= 0) pos = Math.Min(index.Value, target.Count);
        target.Attach(item, pos);
        return Rows().FindIndex(r => ReferenceEquals(r.Node, item));
    }

    public virtual IEnumerable<T> InsertItems(T[] items, int? row, int? indent, int? index)
    {
        // Each item lands after the one before it.
        foreach (var item in items)
        {
            var at = InsertItem(item, row, indent, index);
            // The next item goes at the row after the one just placed and at the next index, while
            // a null row or index stays null.
            if (row != null) row = at + 1;
            if (index != null) index++;
        }
        return items;
    }

    /// <summary>
    /// Puts item in place of the node at row and returns that row; without a node there it is
    /// inserted as InsertItem does.
    /// </summary>
    public virtual int ReplaceItem(T item, int? row, int? indent, int? index)
    {
        var rows = Rows();
        if (row is >= 0 && row < rows.Count)
        {
            var old = rows[row.Value].Node;
            // The old node is swapped out of its parent's list, or out of this node's list when it
            // has no parent, at the same position. If it is not found there, insertion falls back
            // to InsertItem.
            var list = (Hierarchy<T, R>)old.Parent ?? this;
            var pos = list.IndexOf(old);
            if (pos >= 0)
            {
                list.RemoveAt(pos);
                list.Attach(item, pos);
                return row.Value;
            }
        }
        return InsertItem(item, row, indent, index);
    }

    /// <summary>
    /// Removes every descendant matching predicate (tested as in All). count is how many went;
    /// row and indent give where the first of them stood, null when none matched.
    /// </summary>
    public virtual void RemoveItems(Func<T, int, int, bool> predicate, out int count, out int? row, out int? indent)
    {
        var rows = Rows();
        // All with default depth lists matches in the same pre-order as rows, so the loop below
        // takes row and indent from the earliest listed match.
        var matches = All(predicate) ?? new List<T>();
        count = 0;
        row = null;
        indent = null;
        for (var i = 0; i < rows.Count; i++)
        {
            if (!matches.Contains(rows[i].Node)) continue;
            row ??= i;
            indent ??= rows[i].Indent;
        }
        foreach (var node in matches)
        {
            var list = (Hierarchy<T, R>)node.Parent ?? this;
            // A node is looked for in its parent's list and then in this node's list; one found in
            // neither is skipped and not counted. Matches nested under another match are removed
            // from their own lists too and add to count.
            if (!list.Remove(node) && !Remove(node)) continue;
            count++;
            list.Renumber();
        }
        Renumber();
    }

    private List<(T Node, int Indent)> Rows()
    {
        var rows = new List<(T Node, int Indent)>();
        // Recurse without depth lists each node before its children, with indent 0 for this node's
        // direct children.
        Recurse((n, i, d) => rows.Add((n, d)));
        return rows;
    }

    private void Attach(T item, int pos)
    {
        Insert(pos, item);
        ((Hierarchy<T, R>)item).Parent = this as T;
        item.Depth = Depth + 1;
        Renumber();
    }

    private void Renumber()
    {
        // Index stays one-based, as the constructor gives it.
        for (var i = 0; i < Count; i++) this[i].Index = i + 1;
    }
}
