/*
 * Extends the data type view model with a strongly typed option of type T and its operations:
 * initialising it from a parameter definition, value type and type data string, producing a
 * default value, validating, and syncing options with the view model.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using System;
using System.Threading.Tasks;
using Windows.UI.Popups;
using BrilaTro.UI.Models;


namespace BrilaTro.UI.ViewModels;

public interface IDataTypeViewModel<T> : IDataTypeViewModel
{
    T Option { get; set; }

    Task InitOptionAsync(T option, ParameterDefViewModel pd, BrilaTro.API.ValueType vt, string typedata);
    string GetDefaultValue(T options, ParameterDefViewModel pd);
    void UpdateOptions(T options);
    bool Validate(T options, ParameterDefViewModel pd);
    void UpdateViewModel(T options);
}
