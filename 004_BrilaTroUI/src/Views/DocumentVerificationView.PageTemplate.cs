/*
 * Builds a per-page item template for this view from inline XAML at runtime. Inside a drop-shadow
 * container, each item shows a preview image with a checkbox laid over it, and a row of index,
 * width and height text beneath. The bindings resolve against whatever item the template is
 * applied to.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media.Imaging;
using WinRT.Interop;
using DorsaFen;
using Grid = Microsoft.UI.Xaml.Controls.Grid;
using System.Linq.Expressions;
using System.Text.Json;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
        /// <summary>
        /// The CheckBox sets no Grid.Row, so it shares row 0 with the image at its top-left. Its
        /// two-way binding writes toggles back to UX.IsChecked on the item.
        /// </summary>
        private const string DocumentPageTemplateXaml = @"
<DataTemplate xmlns=""http://schemas.microsoft.com/winfx/2006/xaml/presentation""
              xmlns:controls=""using:BrilaTro.Common.Controls"">
    <controls:DropShadowContainer>
        <Grid>
            <Grid.RowDefinitions>
                <RowDefinition Height=""*""/>
                <RowDefinition Height=""Auto""/>
            </Grid.RowDefinitions>
            <Image Source=""{Binding PreviewImage}"" Stretch=""Uniform""/>
            <CheckBox IsChecked=""{Binding UX.IsChecked, Mode=TwoWay}""
                      HorizontalAlignment=""Left""
                      VerticalAlignment=""Top""/>
            <StackPanel Grid.Row=""1"" Orientation=""Horizontal"" Spacing=""4"">
                <TextBlock Text=""{Binding Index}""/>
                <TextBlock Text=""{Binding Width}""/>
                <TextBlock Text=""{Binding Height}""/>
            </StackPanel>
        </Grid>
    </controls:DropShadowContainer>
</DataTemplate>";

        /// <summary>
        /// Each call parses the string again and returns a new DataTemplate instance.
        /// </summary>
        private static DataTemplate CreateDocumentPageTemplate()
        {
            // The cast holds because the root element is DataTemplate. Malformed XAML makes this
            // call throw.
            return (DataTemplate)XamlReader.Load(DocumentPageTemplateXaml);
        }
    }
}
