/*
 * Bindable state for one teaching tip. Its commands record the user's answer and raise OnChanged
 * so the owner can store it. The commands are JsonIgnore, so only the name, the open flag and the
 * two dates are saved.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Data;
using System;
using System.Text.Json.Serialization;

namespace BrilaTro.Core
{
    [Bindable]
    public class TeachingTipData : BindableBase
    {
        string _name;
        bool _isOpen;
        DateTime? _accepted;
        DateTime? _nextShow;

        public string? Name { get => _name; set => SetProperty(ref _name, value); }
        public bool IsOpen { get => _isOpen; set => SetProperty(ref _isOpen, value); }
        public DateTime? Accepted { get => _accepted; set => SetProperty(ref _accepted, value); }
        public DateTime? NextShow { get => _nextShow; set => SetProperty(ref _nextShow, value); }
        public TeachingTipData()
        {
            // Commands are built here because they have private setters and bind to instance
            // methods.
            TooltipCloseCommand = new RelayCommand(CommandToolTipCloseInternal);
            TooltipActionCommand = new RelayCommand(CommandToolTipActionInternal);
            ActionNestedCommand = new RelayCommand<string>(CommandNestedActionInternal);
        }

        public override string ToString()
        {
            return $"{Name} {IsOpen} {Accepted} {NextShow}";
        }

        [JsonIgnore]
        public RelayCommand? TooltipCloseCommand { get; private set; }

        [JsonIgnore]
        public RelayCommand? TooltipActionCommand { get; private set; }

        [JsonIgnore]
        public RelayCommand<string?>? ActionNestedCommand { get; private set; }


        public event EventHandler<TeachingTipData>? OnChanged;
        public event EventHandler<string?>? OnNestedAction;
        /// <summary>
        /// The action button records acceptance and schedules the tip again three days later in
        /// UTC.
        /// </summary>
        void CommandToolTipActionInternal()
        {
            this.Accepted = DateTime.UtcNow;
            this.NextShow = DateTime.UtcNow.AddDays(3);
            this.IsOpen = false;
            OnChanged?.Invoke(this, this);
        }

        /// <summary>
        /// Closing records acceptance but clears NextShow, which keeps UpdateIsOpen from ever
        /// reopening the tip.
        /// </summary>
        void CommandToolTipCloseInternal()
        {
            this.Accepted = DateTime.UtcNow;
            this.NextShow = null;
            this.IsOpen = false;
            OnChanged?.Invoke(this, this);
        }
        /// <summary>
        /// Only forwards the command parameter to OnNestedAction; the tip's state is left
        /// unchanged.
        /// </summary>
        void CommandNestedActionInternal(string? parameter)
        {
            OnNestedAction?.Invoke(this, parameter);
        }

        /// <summary>
        /// A null NextShow makes the lifted comparison false, so only a past date opens the tip;
        /// the method never sets IsOpen to false.
        /// </summary>
        public void UpdateIsOpen()
        {
            if (NextShow < DateTime.UtcNow)
                IsOpen = true;
        }
    }
}
