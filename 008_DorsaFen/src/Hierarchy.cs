using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen;

/// <summary>
/// Each node is the list of its own children. Creating a node with a parent does not add it to that
/// parent's list; the caller must do that.
/// </summary>
public class Hierarchy<T, R> : List<T>, IHierarchy<T, R>, INotifyPropertyChanged where T : Hierarchy<T, R>
{
    public R Rec { get => _rec; set => SetProperty(ref _rec, value); }
    private R _rec;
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

    public Hierarchy(T parent)
    {
        Parent = parent;
        if (parent != null)
        {
            // A root has Depth 0, so its direct children have 1.
            Depth = parent.Depth + 1;
            // One-based position that assumes this node is appended next. A parent holding 2
            // children gives Index 3.
            Index = parent.Count + 1;
        }
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    protected virtual bool SetProperty<TProp>(ref TProp storage, TProp value,
        [CallerMemberName] string propertyName = null)
    {
        // An equal value leaves storage alone and raises no event.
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
        // The callback runs after storage is updated and before listeners are notified.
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

    public Dictionary<P, int> GetNodeCount<P>(Func<T, bool> predicate, Func<T, P> selector)
    {
        // Counts direct children only, not deeper descendants. Grouping makes the keys unique, so
        // ToDictionary cannot hit a duplicate key.
        return this.Where(f => predicate(f)).GroupBy(f => selector(f)).Select(g => new { Key = g.Key, Count = g.Count() })
            .ToDictionary(k => k.Key, v => v.Count);
    }

    /// <summary>
    /// This node itself is never tested. With depth true, a node's descendants are tested before
    /// the node; otherwise the node comes first. idx is the position among siblings; indent is 0
    /// for direct children.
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

        // Empty when nothing matches; never null.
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

    public void Recurse(Action<T, int, int> action, bool depth = false, int indent = 0)
    {
        int idx = 0;
        foreach (var item in this)
        {
            // Same ordering rule as FirstOrDefault.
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
}
