using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;

namespace BrilaTro.Common;

public class BaseVirtualizedGroup<TGroup, TItem>: BindableBase, ISupportIncrementalLoading
  where TItem : BindableBase, new()
{

  public BaseVirtualizedGroup()
  {
  }

  /// <summary>
  /// Only this constructor creates VirtualizedItems; otherwise set it or call InitVirtualizedItems
  /// before loading.
  /// </summary>
  public BaseVirtualizedGroup(TGroup group, IList<TItem> items)
  {
    Group = group;
    _items = items;
    VirtualizedItems = new ObservableCollection<TItem>();
  }

  public TGroup Group { get; set; }

  private IList<TItem> _items = new ObservableCollection<TItem>();
  public IList<TItem> Items
  {
    get => _items;
    set => SetProperty(ref _items, value);
  }

  private IList<TItem> _virtualizedItems;
  public IList<TItem> VirtualizedItems
  {
    get => _virtualizedItems;
    set => SetProperty(ref _virtualizedItems, value);
  }

  private int _loadStep = 50;
  public int LoadStep
  {
    get => _loadStep;
    set => SetProperty(ref _loadStep, value);
  }

  /// <summary>
  /// Next index in _items to hand out; each load advances it by the count actually returned.
  /// </summary>
  private int _baseIndex = 0;
  public bool HasMoreItems
  {
    // If either list is null, the lifted comparison is false, so nothing more is loaded.
    get => _virtualizedItems?.Count < _items?.Count;
  }

  /// <summary>
  /// Returns the batch without adding it to VirtualizedItems, but still advances _baseIndex.
  /// </summary>
  public async Task<IList<TItem>> LoadMoreItemsAsync(CancellationToken c, uint count, int baseIndex)
  {
    IList<TItem> result = null;
    await Task.Run(() =>
    {
      result = _items.Skip(baseIndex).Take((int)count).ToList();
      // accrue the actual number of items loaded so that
      // HasMoreItems will be calculated correctly
      _baseIndex += result.Count;
    });

    return result;
  }

  public async Task<LoadMoreItemsResult> LoadMoreItemsAsync(uint count, int baseIndex)
  {
    IList<TItem> result = null;
    await Task.Run(() =>
    {
      // Takes up to count items from baseIndex, so 50 asked from index 100 of 120 gives 20.
      result = _items.Skip(baseIndex).Take((int)count).ToList();
      // accrue the actual number of items loaded so that
      // HasMoreItems will be calculated correctly
      _baseIndex += result.Count;
    });

    // Added after the await, back on the caller's context, so the bound list control hears the change on its own thread.
    foreach (TItem item in result)
    {
      VirtualizedItems.Add(item);
    }

    return new LoadMoreItemsResult { Count = (uint)result.Count };
  }

  public Windows.Foundation.IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
  {
    return LoadMoreItemsAsync(count, _baseIndex).AsAsyncOperation();
  }

  // utility methods
  public async Task LoadAllItemsAsync()
  {
    if (!HasMoreItems)
    {
      return;
    }

    await LoadMoreItemsAsync((uint)(_items?.Count ?? 0), _baseIndex);
  }

  public void InitVirtualizedItems()
  {
    VirtualizedItems = new ObservableCollection<TItem>(_items);
  }

}
