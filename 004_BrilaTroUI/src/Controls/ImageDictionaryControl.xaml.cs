/*
 * Lets the user edit a set of named images that is kept in two mirrored collections. ImageKeys
 * holds key and byte pairs, and ImageCollection holds ImageKeyValuePair items with loaded image
 * sources. Assigning ImageKeys, or changing its contents, rebuilds ImageCollection from it and
 * loads each item's image. Adding or removing an ImageCollection item, or any property change on
 * an item, builds a new ImageKeys from ImageCollection. The two commands replace an item's image
 * from a picked file or remove the item. DisposeAsync detaches the ImageKeys handler and clears
 * all three properties.
 */
using BrilaTro.Common.Controls;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Syncfusion.UI.Xaml.DataGrid;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Streams;

namespace BrilaTro.UI.Controls
{
    public sealed partial class ImageDictionaryControl : BaseControl
    {
        public ImageDictionaryControl()
        {
            this.InitializeComponent();
            // Each command receives the item it acts on as its command parameter.
            this.OpenFileCommand = new AsyncRelayCommand<ImageKeyValuePair>(LoadFileAsync);
            this.DeleteCommand = new AsyncRelayCommand<ImageKeyValuePair>(DeleteRecordAsync);
        }
        public AsyncRelayCommand<ImageKeyValuePair> OpenFileCommand { get; }
        public AsyncRelayCommand<ImageKeyValuePair> DeleteCommand { get; }

        
        public ObservableCollection<KeyValueCheckPair<string, byte[]>> ImageKeys
        {
            get { return (ObservableCollection<KeyValueCheckPair<string, byte[]>>)GetValue(ImageKeysProperty); }
            set { SetValue(ImageKeysProperty, value); }
        }
        /// <summary>
        /// The default collection is created once when the property is registered and is shared by
        /// every instance that never assigns ImageKeys. The callback does not run for a default
        /// value, so ImageCollection stays null until ImageKeys is assigned.
        /// </summary>
        public static readonly DependencyProperty ImageKeysProperty =
        DependencyProperty.Register("ImageKeys", typeof(ObservableCollection<KeyValueCheckPair<string, byte[]>>), typeof(ImageDictionaryControl), new PropertyMetadata(new ObservableCollection<KeyValueCheckPair<string, byte[]>>(), new PropertyChangedCallback(ImageKeysPropertyChanged)));
        private static void ImageKeysPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ImageDictionaryControl;
            if (control != null)
            {
                // The handler is moved from the old collection to the new one, so edits to a
                // replaced collection no longer trigger rebuilds.
                if (e.OldValue is ObservableCollection<KeyValueCheckPair<string, byte[]>> oldCollection)
                {
                    oldCollection.CollectionChanged -= control.ImageKeys_CollectionChanged;
                }
                ObservableCollection<KeyValueCheckPair<string, byte[]>>? collection = e.NewValue as ObservableCollection<KeyValueCheckPair<string, byte[]>>;
                if (collection != null)
                {
                    // The rebuild is not awaited, so this callback returns before the images
                    // finish loading. Setting ImageKeys to null skips this step and leaves
                    // ImageCollection as it was.
                    _ = control.SetImageCollectionAsync(collection);
                    // By this point ImageKeys already returns the new value, so the handler
                    // attaches to the new collection.
                    control.SetImageKeysEvents();
                }

            }
        }
        public ObservableCollection<ImageKeyValuePair> ImageCollection
        {
            get { return (ObservableCollection<ImageKeyValuePair>)GetValue(ImageCollectionProperty); }
            set { SetValue(ImageCollectionProperty, value); }

        }
        public static readonly DependencyProperty ImageCollectionProperty =
            DependencyProperty.Register("ImageCollection", typeof(ObservableCollection<ImageKeyValuePair>), typeof(ImageDictionaryControl), new PropertyMetadata(null, new PropertyChangedCallback(ImageCollectionPropertyChanged)));
        private static void ImageCollectionPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ImageDictionaryControl;
            if (control != null)
            {
                ObservableCollection<ImageKeyValuePair>? collection = e.NewValue as ObservableCollection<ImageKeyValuePair>;
            }
        }
        public ObservableCollection<string> ImageKeyNames
        {
            get { return (ObservableCollection<string>)GetValue(ImageKeyNamesProperty); }
            set { SetValue(ImageKeyNamesProperty, value); }

        }
        public static readonly DependencyProperty ImageKeyNamesProperty =
            DependencyProperty.Register("ImageKeyNames", typeof(ObservableCollection<string>), typeof(ImageDictionaryControl), new PropertyMetadata(null, new PropertyChangedCallback(ImageKeyNamesPropertyChanged)));
        private static void ImageKeyNamesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as ImageDictionaryControl;
            if (control != null)
            {
                ObservableCollection<string>? collection = e.NewValue as ObservableCollection<string>;
            }
        }

        public async Task SetImageCollectionAsync(ObservableCollection<KeyValueCheckPair<string, byte[]>> imageKeys)
        {
            if (imageKeys == null)
            {
                ImageCollection = null;
                return;
            }
            // Handlers come off the old items before the replacement, so the discarded items can
            // no longer write back into ImageKeys.
            if (ImageCollection != null)
            {
                ImageCollection.CollectionChanged -= ImageCollection_CollectionChanged;
                foreach (var record1 in ImageCollection)
                {
                    record1.PropertyChanged -= Image_PropertyChanged;
                }

            }

            ImageCollection = imageKeys.ToList().ConvertAll(c => new ImageKeyValuePair(c.Key, c.Value)).ToObservableCollection();
            // Images load one at a time over a snapshot of the list. Item handlers are attached
            // only after every load has finished, so PropertyChanged raised during loading never
            // reaches Image_PropertyChanged.
            foreach (var record in ImageCollection.ToList())
            {
                await record.LoadImageSourceAsync();
            }

            ImageCollection.CollectionChanged += ImageCollection_CollectionChanged;
            foreach (var record1 in ImageCollection)
            {
                record1.PropertyChanged += Image_PropertyChanged;
            }

        }

        private void RemoveImageKeysEvents()
        {
            if (ImageKeys == null)
            {
                return;
            }
            ImageKeys.CollectionChanged -= ImageKeys_CollectionChanged;
        }
        private void SetImageKeysEvents()
        {
            if (ImageKeys == null)
            {
                return;
            }
            ImageKeys.CollectionChanged += ImageKeys_CollectionChanged;
        }

        /// <summary>
        /// Any kind of change, whether add, remove, replace or reset, rebuilds the whole
        /// ImageCollection instead of applying only the change.
        /// </summary>
        private void ImageKeys_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            _ = SetImageCollectionAsync(ImageKeys);
        }

        /// <summary>
        /// When one of three items changes, ImageKeys is replaced by a new three-element collection
        /// built from KeyName and ImageData. ImageKeysPropertyChanged then rebuilds and reloads all
        /// three ImageCollection items from it.
        /// </summary>
        private void Image_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (ImageCollection == null)
            {
                return;
            }
            ImageKeys = ImageCollection.ToList().ConvertAll(c => new KeyValueCheckPair<string, byte[]>(c.KeyName, c.ImageData)).ToObservableCollection();
        }

        /// <summary>
        /// Membership changes take the same path, which is how a removal by DeleteRecordAsync
        /// reaches ImageKeys.
        /// </summary>
        private void ImageCollection_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            if (ImageCollection == null)
            {
                return;
            }
            ImageKeys = ImageCollection.ToList().ConvertAll(c => new KeyValueCheckPair<string, byte[]>(c.KeyName, c.ImageData)).ToObservableCollection();
        }

        /// <summary>
        /// The picker accepts four image extensions. A cancelled pick returns null and leaves the
        /// record unchanged; otherwise the record gets the picked bytes and its image is reloaded.
        /// </summary>
        private async Task LoadFileAsync(ImageKeyValuePair? record)
        {
            var data = await Tools.PickFileAsync([".jpg", ".png", ".bmp", ".gif"]);
            if(data == null)
            {
                return;
            }
            record!.ImageData = data.DataArray;
            await record.LoadImageSourceAsync();
        }

        private async Task DeleteRecordAsync(ImageKeyValuePair? record)
        {
            if (ImageCollection == null || record == null)
            {
                return;
            }
            // Removing the item raises CollectionChanged, which rebuilds ImageKeys without the
            // removed item.
            ImageCollection.Remove(record);
            // This awaits a task that has already completed, so the method finishes synchronously.
            await Task.FromResult(true);
        }
       
        public override async ValueTask DisposeAsync()
        {
            // This has to run while ImageKeys still refers to the collection, because the null
            // check would skip the detach afterwards.
            RemoveImageKeysEvents();
            ImageCollection = null;
            // Setting ImageKeys to null runs the property callback, which detaches from the old
            // collection and skips the rebuild because the new value is null.
            ImageKeys = null;
            ImageKeyNames = null;
            await Task.FromResult(true);
        }

    }
}
