/*
 * Closes the base content view over the documents view model and navigation.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DocumentsHierarchyFlowViewX : BaseContentView<DocumentsViewModel, DocumentsNavigation>;
