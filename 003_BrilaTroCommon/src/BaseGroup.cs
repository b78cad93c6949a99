/*
 * Holds a group value together with a list of items, on a BindableBase so both can be bound.
 */
using BrilaTro.API;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrilaTro.Common;
public class BaseGroup<TGroup, TItem>: BindableBase
  where TItem: BindableBase, new()
{

  public BaseGroup()
  {
  }
  public BaseGroup(TGroup group, IList<TItem> items)
  {
    Group = group;
    Items = items;
  }

  /// <summary>
  /// Starts as an empty ObservableCollection; the two-argument constructor replaces it with the
  /// caller's list itself.
  /// </summary>
  public IList<TItem> Items { get; set; } = new ObservableCollection<TItem>();
  public TGroup Group { get; set; }

}
