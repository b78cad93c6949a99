/*
 * Holds the bindable settings for comparing images: a threshold type with threshold and accuracy
 * values, an optional HSV colour filter given by lower and upper bound arrays, and a collection of
 * checkable image entries keyed by string and carrying byte-array data. Every setter goes through
 * SetProperty from BindableBase rather than assigning the field directly.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;

namespace DorsaFen;


public class ImageComparisonOptions : BindableBase
{
    private PictureThreshold thresholdtype;
    private float thresholdValue;
    private float accuracyValue;

    private bool filterColors;
    /// <summary>
    /// Neither bound array has a default, so both stay null until assigned; nothing here checks
    /// their length or ties them to FilterColors.
    /// </summary>
    private float[] hsvLowerFilter;
    private float[] hsvUpperFilter;

    private ObservableCollection<KeyValueCheckPair<string, byte[]>> imageKeys;

    public PictureThreshold ThresholdType { get => thresholdtype;
        set => SetProperty(ref thresholdtype, value); }

    public float ThresholdValue { get => thresholdValue;
        set => SetProperty(ref thresholdValue, value); }

    public float AccuracyValue { get => accuracyValue;
        set => SetProperty(ref accuracyValue, value); }

    public bool FilterColors { get => filterColors;
        set => SetProperty(ref filterColors, value); }

    public float[] HSVLowerFilter { get => hsvLowerFilter;
        set => SetProperty(ref hsvLowerFilter, value); }

    public float[] HSVUpperFilter { get => hsvUpperFilter;
        set => SetProperty(ref hsvUpperFilter, value); }

    public ObservableCollection<KeyValueCheckPair<string, byte[]>> ImageKeys { get => imageKeys;
        set => SetProperty(ref imageKeys, value); }
}
