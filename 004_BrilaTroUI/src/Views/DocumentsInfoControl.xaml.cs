/*
 * Shows a document's details and, on load, adds two child controls built in code: a command bar
 * bound to VM, Doc and IsReadOnly, and a page strip bound to VM. Each child is created at most
 * once, on a Loaded event that meets its conditions, and is kept in a field. DisposeAsync disposes
 * Doc and both children.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using System.Linq;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentsInfoControl : BrilaTro.Common.Views.BaseControl
{
   public DocumentsInfoControl()
   { 
      Initialize(InitializeComponent);
   }

   public DocumentsViewModel VM
   {
      get => (DocumentsViewModel)GetValue(VMProperty);
      set => SetValue(VMProperty, value);
   }

   public static readonly DependencyProperty VMProperty =
      DependencyProperty.Register(nameof(VM), typeof(DocumentsViewModel), typeof(DocumentsInfoControl), new PropertyMetadata(null));

   public DocumentViewModel Doc
   {
      get => (DocumentViewModel)GetValue(DocProperty);
      set => SetValue(DocProperty, value);
   }

   public static readonly DependencyProperty DocProperty =
      DependencyProperty.Register(nameof(Doc), typeof(DocumentViewModel), typeof(DocumentsInfoControl), new PropertyMetadata(null));

   public bool IsReadOnly
   {
      get => (bool)GetValue(IsReadOnlyProperty);
      set => SetValue(IsReadOnlyProperty, value);
   }

   public static readonly DependencyProperty IsReadOnlyProperty =
      DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(DocumentsInfoControl), new PropertyMetadata(false));


   DocumentsCommandControl commandControl;
   DocumentsPagesControl pagesControl;
   
   private void ctrlMain_Loaded(object sender, RoutedEventArgs e)
   {
      // The command control is created only when Doc is set, so if Doc is null on the first load,
      // a later Loaded event can still create it.
      if (commandControl == null && (Doc != null))
      {
         commandControl = new DocumentsCommandControl();
         // One-way bindings with this control as the source keep the child in step when VM, Doc or
         // IsReadOnly change here later.
         commandControl.SetBinding(DocumentsCommandControl.VMProperty, new Binding { Path = new PropertyPath(nameof(VM)), Mode = BindingMode.OneWay, Source = this });
         commandControl.SetBinding(DocumentsCommandControl.DocProperty, new Binding { Path = new PropertyPath(nameof(Doc)), Mode = BindingMode.OneWay, Source = this });
         commandControl.SetBinding(DocumentsCommandControl.IsReadOnlyProperty, new Binding { Path = new PropertyPath(nameof(IsReadOnly)), Mode = BindingMode.OneWay, Source = this });
         docCommands.Content = commandControl;
         docCommands.Visibility = Visibility.Visible;
      }

      // The selected preview's document is preferred, and the navigation parameter's document is
      // the fallback.
      var doc = VM?.SelectedPreview?.Doc ?? VM?.NavigationParameter?.Doc;
      // Pages appear only for a non-PDF document that has at least one preview with an image. A
      // PDF, or previews that all lack images, leaves docPages unchanged.
      if (pagesControl == null && (doc != null) && (doc.ContentType != "application/pdf")
          && (VM.DocPreviews != null) && (VM.DocPreviews.Count > 0))
      {
         if (VM.DocPreviews.Any(p => p.Preview?.Image != null))
         {
            pagesControl = new DocumentsPagesControl();
            pagesControl.SetBinding(DocumentsPagesControl.VMProperty, new Binding { Path = new PropertyPath(nameof(VM)), Mode = BindingMode.OneWay, Source = this });
            docPages.Content = pagesControl;
            docPages.Visibility = Visibility.Visible;
         }
      }
   }

   public override async ValueTask DisposeAsync()
   {
      // Clearing Doc and VM before the children are disposed also sends null through their one-way
      // bindings.
      Doc?.Dispose();
      Doc = null;
      VM = null;

      if (commandControl != null)
         await commandControl.DisposeAsync();
      // The fields are nulled so a repeated call skips children that are already disposed.
      commandControl = null;

      if (pagesControl != null)
         await pagesControl.DisposeAsync();
      pagesControl = null;

      await base.DisposeAsync();
   }
}
