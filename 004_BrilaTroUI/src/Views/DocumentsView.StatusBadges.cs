/*
 * Builds status badges for the documents view. Each badge is a StackPanel whose background, icon
 * and text are all bound one-way to the same enum property of the current data context, so all
 * three refresh together. The three creators only pick the property path, CreateEnumDataBadge
 * wires the bindings, and LookupConverter supplies the converters.
 */
using BrilaTro.Common.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.IO;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.System;
using WinUIEx.Messaging;



namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsView : DocumentsViewX
    {
        // Badge for the latest child document's status.
        private StackPanel CreateLatestChildStatusBadge()
        {
            return CreateEnumDataBadge("LatestChildStatus");
        }

        // Badge for the document's own status.
        private StackPanel CreateStatusBadge()
        {
            return CreateEnumDataBadge("Status");
        }

        // Badge for the document's usage type.
        private StackPanel CreateUsageBadge()
        {
            return CreateEnumDataBadge("Usage");
        }

        /// <summary>
        /// No binding Source is set, so every binding resolves propertyPath against the DataContext
        /// that the panel inherits once it is placed in the tree.
        /// </summary>
        private StackPanel CreateEnumDataBadge(string propertyPath)
        {
            var panel = new StackPanel();
            // The string "225" is passed unchanged to the brush converter as its parameter.
            panel.SetBinding(Panel.BackgroundProperty, new Binding
            {
                Path = new PropertyPath(propertyPath),
                Mode = BindingMode.OneWay,
                Converter = LookupConverter("EnumDataBrushConverter"),
                ConverterParameter = "225"
            });

            var icon = new EnumDataIcon();
            icon.SetBinding(EnumDataIcon.EnumValueProperty, new Binding
            {
                Path = new PropertyPath(propertyPath),
                Mode = BindingMode.OneWay
            });

            var text = new TextBlock();
            text.SetBinding(TextBlock.TextProperty, new Binding
            {
                Path = new PropertyPath(propertyPath),
                Mode = BindingMode.OneWay,
                Converter = LookupConverter("EnumDataDescriptionConverter")
            });

            // StackPanel is vertical by default, so the icon sits above the text.
            panel.Children.Add(icon);
            panel.Children.Add(text);
            return panel;
        }

        private IValueConverter LookupConverter(string key)
        {
            // A converter in the view's own resources takes precedence over one with the same key
            // in the application resources, and a resource that is not an IValueConverter fails
            // the cast.
            return (IValueConverter)(Resources.ContainsKey(key) ? Resources[key] : Application.Current.Resources[key]);
        }
    }
}
