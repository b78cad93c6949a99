/*
 * Tunable parameters for Harris corner detection plus a key point threshold, each raising change
 * notification through SetProperty.
 */
using BrilaTro.API;
using DorsaFen;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen
{
    public class FingerprintOptions : BindableBase
    {
        private int _harrisCornerBlockSize = 2;
        public int HarrisCornerBlockSize
        {
            get => _harrisCornerBlockSize;
            set => SetProperty(ref _harrisCornerBlockSize, value);
        }

        private int _harrisCornerApertureSize = 3;
        public int HarrisCornerApertureSize
        {
            get => _harrisCornerApertureSize;
            set => SetProperty(ref _harrisCornerApertureSize, value);
        }

        /// <summary>
        /// In the Harris response det(M) − k·trace(M)², this is k; the block size of 2 sets the
        /// neighbourhood and the aperture of 3 the derivative kernel size.
        /// </summary>
        private double _harrisCornerKparam = 0.02;
        public double HarrisCornerKparam
        {
            get => _harrisCornerKparam;
            set => SetProperty(ref _harrisCornerKparam, value);
        }

        private double _keyPointThreshold = 50;
        public double KeyPointThreshold
        {
            get => _keyPointThreshold;
            set => SetProperty(ref _keyPointThreshold, value);
        }
    }
}
