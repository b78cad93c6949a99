/*
 * Edits picture parameters by mirroring parts of a PictureOptions object into bindable properties.
 * InitOptionAsync makes sure the object-detection, image-comparison, fingerprint and signature
 * sub-options exist and copies the HSV filters and image keys out. It also sets one enable flag
 * per detection group, true when any setting in that group is on. A change to a group's flag
 * creates that group with preset values if it is missing. UpdateOptionFromVisual writes everything
 * back: disabled groups are zeroed, detection is dropped when all four groups are off, and empty
 * filters or key lists are stored as null.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels
{
    [Bindable()]
    public class PictureDataTypeViewModel : BaseDataTypeViewModel<PictureOptions, BaseParamDefNavigation>
    {
        private bool _enableFaceOptions;
        private bool _enableWebOptions;
        private bool _enableSafeSearchOptions;
        private bool _enableTextAnnotationOptions;
        /// <summary>
        /// Bound as doubles but stored in the option as float arrays, so values round-trip through
        /// float precision.
        /// </summary>
        private ObservableCollection<double> _hsvLowerFilter = new ObservableCollection<double>();
        private ObservableCollection<double> _hsvUpperFilter = new ObservableCollection<double>();
        /// <summary>
        /// Image key entries with string keys and byte-array values. This may be the same
        /// collection instance the option holds, which is why DisposeAsync compares references
        /// before clearing.
        /// </summary>
        private ObservableCollection<KeyValueCheckPair<string, byte[]>> _imageKeys = new ObservableCollection<KeyValueCheckPair<string, byte[]>>();
        /// <summary>
        /// Not filled by this class; it is only cleared and released on disposal.
        /// </summary>
        private ObservableCollection<string> _imageKeyNames;
        public PictureDataTypeViewModel() : base()
        {
            Title = "Picture";
        }

        public bool EnableFaceOptions { get => _enableFaceOptions; set => SetProperty(ref _enableFaceOptions, value); }
        public bool EnableWebOptions { get => _enableWebOptions; set => SetProperty(ref _enableWebOptions, value); }
        public bool EnableSafeSearchOptions { get => _enableSafeSearchOptions; set => SetProperty(ref _enableSafeSearchOptions, value); }
        public bool EnableTextAnnotationOptions { get => _enableTextAnnotationOptions; set => SetProperty(ref _enableTextAnnotationOptions, value); }
        public ObservableCollection<double> HSVLowerFilter { get => _hsvLowerFilter; set => SetProperty(ref _hsvLowerFilter, value); }
        public ObservableCollection<double> HSVUpperFilter { get => _hsvUpperFilter; set => SetProperty(ref _hsvUpperFilter, value); }
        public ObservableCollection<KeyValueCheckPair<string, byte[]>> ImageKeys { get => _imageKeys; set => SetProperty(ref _imageKeys, value); }
        public ObservableCollection<string> ImageKeyNames { get => _imageKeyNames; set => SetProperty(ref _imageKeyNames, value); }

        public override async Task InitOptionAsync(PictureOptions option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata)
        {
            // Base initialisation runs before the sub-options are created and read.
            await base.InitOptionAsync(option, pd, vt, typedata);
            // These calls must come before the flag reads below, which dereference
            // ObjectDetectionOptions. The first call guarantees that object is non-null.
            InitObjectDetectionOptions(option);
            InitImageComparisonOptions(option);
            InitClassificationOptions(option);
            // True when at least one face setting is on; a group with only Gender set still
            // enables face options. Assigning a flag raises OnPropertyChanged, but that handler
            // only creates a missing group, so loaded settings are not overwritten.
            EnableFaceOptions =
                option.ObjectDetectionOptions.Face.Age ||
                option.ObjectDetectionOptions.Face.Emotions ||
                option.ObjectDetectionOptions.Face.Gender ||
                option.ObjectDetectionOptions.Face.Landmarks;
            EnableWebOptions =
                option.ObjectDetectionOptions.WebDetection.BestGuessCategory ||
                option.ObjectDetectionOptions.WebDetection.FullMatchingImages ||
                option.ObjectDetectionOptions.WebDetection.PagesWithMatchingImages ||
                option.ObjectDetectionOptions.WebDetection.PartialMatchingImages ||
                option.ObjectDetectionOptions.WebDetection.VisuallySimilarImages ||
                option.ObjectDetectionOptions.WebDetection.WebEntities;
            EnableSafeSearchOptions =
                option.ObjectDetectionOptions.SafeSearch.Adult ||
                option.ObjectDetectionOptions.SafeSearch.Landmarks ||
                option.ObjectDetectionOptions.SafeSearch.Racy ||
                option.ObjectDetectionOptions.SafeSearch.ViolenceOrGory;
            EnableTextAnnotationOptions =
                option.ObjectDetectionOptions.TextAnnotation.FullText ||
                option.ObjectDetectionOptions.TextAnnotation.Text;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            // The same case runs whether a flag turns on or off and only ensures the group object
            // exists. Clearing a disabled group happens later in UpdateOptionFromVisual.
            switch (args.PropertyName)
            {
                case nameof(EnableFaceOptions):
                    Option.ObjectDetectionOptions ??= new ObjectDetectionOptions();
                    // A newly created face group starts with all four settings on.
                    if (Option.ObjectDetectionOptions.Face == null) 
                        Option.ObjectDetectionOptions.Face = new FaceOptions()
                        {
                            Age = true,
                            Emotions = true,
                            Gender = true,
                            Landmarks = true
                        };
                    break;
                case nameof(EnableWebOptions):
                    Option.ObjectDetectionOptions ??= new ObjectDetectionOptions();
                    // A newly created web-detection group starts with all six settings on.
                    if (Option.ObjectDetectionOptions.WebDetection == null)
                        Option.ObjectDetectionOptions.WebDetection = new WebDetectionOptions()
                        {
                            BestGuessCategory = true,
                            FullMatchingImages = true,
                            PagesWithMatchingImages = true,
                            PartialMatchingImages = true,
                            VisuallySimilarImages = true,
                            WebEntities = true
                        };
                    break;
                case nameof(EnableSafeSearchOptions):
                    Option.ObjectDetectionOptions ??= new ObjectDetectionOptions();
                    // Unlike the other groups, a new safe-search group turns on only Landmarks;
                    // Adult, Racy and ViolenceOrGory start off.
                    if (Option.ObjectDetectionOptions.SafeSearch == null)
                        Option.ObjectDetectionOptions.SafeSearch = new SafeSearchOption()
                        {
                            Adult = false,
                            Landmarks = true,
                            Racy = false,
                            ViolenceOrGory = false
                        };
                    break;
                case nameof(EnableTextAnnotationOptions):
                    Option.ObjectDetectionOptions ??= new ObjectDetectionOptions();
                    // A newly created text-annotation group starts with both FullText and Text on.
                    if (Option.ObjectDetectionOptions.TextAnnotation == null) Option.ObjectDetectionOptions.TextAnnotation = new TextAnnotationOption()
                    {
                        FullText = true,
                        Text = true
                    };
                    break;
            }
            // The base notification runs after the option has been adjusted.
            base.OnPropertyChanged(args);
        }

        public override void UpdateOptionFromVisual()
        {
            // The base update runs before the picture-specific write-back.
            base.UpdateOptionFromVisual();
            Option.ObjectDetectionOptions ??= new ObjectDetectionOptions();
            // Each disabled group is zeroed in place rather than removed, so every group object
            // must already exist when this runs.
            if (!EnableFaceOptions)
            {
                Option.ObjectDetectionOptions.Face.Age = false;
                Option.ObjectDetectionOptions.Face.Emotions = false;
                Option.ObjectDetectionOptions.Face.Gender = false;
                Option.ObjectDetectionOptions.Face.Landmarks = false;
            }
            if (!EnableWebOptions)
            {
                Option.ObjectDetectionOptions.WebDetection.BestGuessCategory = false;
                Option.ObjectDetectionOptions.WebDetection.FullMatchingImages = false;
                Option.ObjectDetectionOptions.WebDetection.PagesWithMatchingImages = false;
                Option.ObjectDetectionOptions.WebDetection.PartialMatchingImages = false;
                Option.ObjectDetectionOptions.WebDetection.VisuallySimilarImages = false;
                Option.ObjectDetectionOptions.WebDetection.WebEntities = false;
            }
            if (!EnableSafeSearchOptions)
            {
                Option.ObjectDetectionOptions.SafeSearch.Adult = false;
                Option.ObjectDetectionOptions.SafeSearch.Landmarks = false;
                Option.ObjectDetectionOptions.SafeSearch.Racy = false;
                Option.ObjectDetectionOptions.SafeSearch.ViolenceOrGory = false;
            }
            if (!EnableTextAnnotationOptions)
            {
                Option.ObjectDetectionOptions.TextAnnotation.FullText = false;
                Option.ObjectDetectionOptions.TextAnnotation.Text = false;
            }
            // With all four flags off, the whole detection object is removed and the zeroed groups
            // go with it. If even one flag is on, every group is kept, including the zeroed ones.
            if (!EnableFaceOptions && !EnableSafeSearchOptions && !EnableTextAnnotationOptions && !EnableWebOptions) Option.ObjectDetectionOptions = null;
            // A non-empty filter such as [0.5, 1.25] is stored as the float array {0.5f, 1.25f}.
            // An empty filter stores null, not an empty array. ImageComparisonOptions must already
            // exist, which InitOptionAsync ensures.
            if (HSVLowerFilter.Count > 0)
            {
                Option.ImageComparisonOptions.HSVLowerFilter = HSVLowerFilter.ToList().ConvertAll(f => ((float)f)).ToArray();
            }
            else
            {
                Option.ImageComparisonOptions.HSVLowerFilter = null;
            }
            if (HSVUpperFilter.Count > 0)
            {
                Option.ImageComparisonOptions.HSVUpperFilter = HSVUpperFilter.ToList().ConvertAll(f => ((float)f)).ToArray();
            }
            else
            {
                Option.ImageComparisonOptions.HSVUpperFilter = null;
            }
            if (ImageKeys.Count > 0)
            {
                // Assigns the bound collection itself, so later edits to ImageKeys also show in
                // the option.
                Option.ImageComparisonOptions.ImageKeys = ImageKeys;
            }
            else
            {
                Option.ImageComparisonOptions.ImageKeys = null;
            }
        }

        /// <summary>
        /// Only the outer detection object is created. The Face, WebDetection, SafeSearch and
        /// TextAnnotation groups are left as they are.
        /// </summary>
        private void InitObjectDetectionOptions(PictureOptions option)
        {
            if (option.ObjectDetectionOptions == null) option.ObjectDetectionOptions = new ObjectDetectionOptions();

        }

        /// <summary>
        /// Creates the comparison options if missing, then copies the stored values out. A null
        /// stored filter or key list leaves the current collection unchanged.
        /// </summary>
        private void InitImageComparisonOptions(PictureOptions option)
        {
            if (option.ImageComparisonOptions == null) option.ImageComparisonOptions = new ImageComparisonOptions();
            if (option.ImageComparisonOptions.HSVLowerFilter != null)
            {
                // Each float widens to double, so a stored 0.1f becomes the double
                // 0.10000000149011612.
                HSVLowerFilter = option.ImageComparisonOptions.HSVLowerFilter.ToList().ConvertAll(f => ((float)f)).ToList().ConvertAll(f => ((double)f)).ToObservableCollection();
            }
            if (option.ImageComparisonOptions.HSVUpperFilter != null)
            {
                HSVUpperFilter = option.ImageComparisonOptions.HSVUpperFilter.ToList().ConvertAll(f => ((float)f)).ToList().ConvertAll(f => ((double)f)).ToObservableCollection();
            }
            if (option.ImageComparisonOptions.ImageKeys != null)
            {
                // Takes over the option's own collection rather than copying it; DisposeAsync then
                // leaves that collection uncleared.
                ImageKeys = option.ImageComparisonOptions.ImageKeys;
            }
        }

        private void InitClassificationOptions(PictureOptions option)
        {
            // Fingerprint and signature options are only created here and are not read by any
            // property of this class.
            if (option.FingerprintOptions == null) option.FingerprintOptions = new FingerprintOptions();
            if (option.SignatureOptions == null) option.SignatureOptions = new SignatureOptions();
        }

        /// <summary>
        /// The key collections are cleared before the references are dropped, so bound views empty
        /// out; image keys shared with the stored option are kept.
        /// </summary>
        public override async ValueTask DisposeAsync()
        {
            // Captured before Option is cleared, because the reference comparison happens
            // afterwards.
            var storedKeys = Option?.ImageComparisonOptions?.ImageKeys;
            Option = null;
            HSVLowerFilter = null;
            HSVUpperFilter = null;
            if (!ReferenceEquals(ImageKeys, storedKeys)) ImageKeys?.Clear();
            ImageKeys = null;
            ImageKeyNames?.Clear();
            ImageKeyNames = null;
            // Base disposal runs last, after all the collections have been released.
            await base.DisposeAsync().ConfigureAwait(false);
        }
    }
}
