/*
 * Holds one observable entry of a row, column, definition id, field name, field value and
 * selection flag, for controls to bind to. Each setter goes through ObservableObject.SetProperty,
 * so change notifications fire only when the stored value differs. Nothing here links the fields
 * or checks their ranges.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Services;
using BrilaTro.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Syncfusion.Data.Extensions;

namespace BrilaTro.UI.ViewModels
{
    public class DataSetIndex : ObservableObject
    {
        private int _row;
        private int _defId;
        private int _column;
        /// <summary>
        /// The string fields start as null until assigned, so bindings may first see no text.
        /// </summary>
        private string _fieldname;
        private string _fieldvalue;
        private bool _isSelected;

        public int Row
        {
            get { return _row; }
            // Assigning the same row again raises no PropertyChanged, since SetProperty compares
            // old and new values first.
            set { SetProperty(ref _row, value); }
        }

        public int DefId
        {
            get { return _defId; }
            set { SetProperty(ref _defId, value); }
        }

        public int Column
        {
            get { return _column; }
            set { SetProperty(ref _column, value); }
        }

        public string FieldName
        {
            get { return _fieldname; }
            set { SetProperty(ref _fieldname, value); }
        }

        public string FieldValue
        {
            get { return _fieldvalue; }
            set { SetProperty(ref _fieldvalue, value); }
        }

        /// <summary>
        /// Selection is stored per entry, so each bound item tracks its own checked state.
        /// </summary>
        public bool IsSelected
        {
            get { return _isSelected; }
            set { SetProperty(ref _isSelected, value); }
        }
    }
}
