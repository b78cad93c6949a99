/*
 * Extends ScrollView with disposal that detaches its content; only the first Dispose call has any
 * effect.
 */
using BrilaTro.Core;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace BrilaTro.Common.Controls;

public class AFScrollViewer : ScrollView, IDisposable
{
    private bool _disposedValue;

    protected virtual void Dispose(bool disposing)
    {
        if (!_disposedValue)
        {
            if (disposing)
            {
                this.Content = null;
            }

            // The flag is set even when disposing is false, so later calls skip clearing Content.
            _disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
    }
}
