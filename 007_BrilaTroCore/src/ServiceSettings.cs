/*
 * Holds bindable service ids for the inbox, outbox, wizard, code and settings views, saved under
 * fixed JSON names. The single-argument constructor copies one id into all six fields directly, so
 * no change notification is raised. Two instances count as equal when only their ServiceId
 * matches.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Text.Json.Serialization;

namespace BrilaTro.Core
{
    public partial class ServiceSettings : BindableBase, IEquatable<ServiceSettings>
    {
        [ObservableProperty, JsonPropertyName("ServiceId")]
        int? serviceId;

        [ObservableProperty, JsonPropertyName("InboxServiceId")]
        int? inboxServiceId;

        [ObservableProperty, JsonPropertyName("OutboxServiceId")]
        int? outboxServiceId;

        [ObservableProperty, JsonPropertyName("WizardServiceId")]
        int? wizardServiceId;

        [ObservableProperty, JsonPropertyName("CodeServiceId")]
        int? codeServiceId;

        [ObservableProperty, JsonPropertyName("SettingsServiceId")]
        int? settingsServiceId;

        public ServiceSettings() { }

        public ServiceSettings(int? serviceId)
        {
            this.serviceId = serviceId;
            inboxServiceId = serviceId;
            outboxServiceId = serviceId;
            wizardServiceId = serviceId;
            codeServiceId = serviceId;
            settingsServiceId = serviceId;
        }

        public bool Equals(ServiceSettings? other)
        {
            if (other is null) return false;

            if (ReferenceEquals(this, other)) return true;

            // Nullable equality: two null ids are equal, and null against 5 is not.
            return ServiceId.Equals(other.ServiceId);
        }
    }
}
