/*
 * Wraps the shared default WeakReferenceMessenger so app components can publish and receive typed
 * messages without referencing each other, and defines the message types they exchange. Senders
 * call Send, receivers register per message type through Subscribe, and Unsubscribe drops all of a
 * receiver's registrations at once. Each message class carries a single value through
 * ValueChangedMessage.
 */
using BrilaTro.API;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using System.Collections.ObjectModel;
using WinUIEx.Messaging;

namespace BrilaTro.Core;

public static class MessageBus
{
    public static void Send<TMessage>(TMessage value) where TMessage : class
    {
        // Delivery happens synchronously to receivers registered for exactly this message type; if
        // none are registered, the call does nothing.
        WeakReferenceMessenger.Default.Send(value);
    }

    public static void Subscribe<TReceiver, TMessage>(TReceiver receiver, MessageHandler<TReceiver, TMessage> handler)
        where TReceiver : class where TMessage : class
    {
        // The messenger holds the receiver weakly, so registering does not keep it alive. The
        // handler gets the receiver back as its first argument, so it need not capture it.
        // Registering the same receiver twice for one message type throws.
        WeakReferenceMessenger.Default.Register(receiver, handler);
    }

    public static void Subscribe<TMessage>(object receiver, MessageHandler<object, TMessage> handler)
      where TMessage : class
    {
        // Same as the generic overload, but the handler sees the receiver only as object.
        WeakReferenceMessenger.Default.Register(receiver, handler);
    }


    public static void Unsubscribe<TReceiver>(TReceiver receiver) where TReceiver : class
    {
        // Removes this receiver's registrations for every message type and token.
        WeakReferenceMessenger.Default.UnregisterAll(receiver);
    }




    public class TelemetryMessage(Telemetry value) : ValueChangedMessage<Telemetry>(value);

    public class TabNavigateMessage(INavigationContainer value) : ValueChangedMessage<INavigationContainer>(value);

    public class NotificationMessage(NotificationViewModel value) : ValueChangedMessage<NotificationViewModel>(value);

    public class LoginLogoutMessage(string value) : ValueChangedMessage<string>(value);
    
    public class ProfilePictureMessage(string value) : ValueChangedMessage<string>(value);
    
    public class WorkQueueMessage(ObservableCollection<DocumentsSummary> value)  : ValueChangedMessage<ObservableCollection<DocumentsSummary>>(value);

    public class WorkItemsMessage(ObservableCollection<WorkFlowSummary> value) : ValueChangedMessage<ObservableCollection<WorkFlowSummary>>(value);

    public class ErrorMessage(Error value) : ValueChangedMessage<Error>(value);

    /// <summary>
    /// The tuple pairs a view model with a string for it.
    /// </summary>
    public class ViewModelTitleMessage(ValueTuple<ICoreViewModel, string> value) : ValueChangedMessage<ValueTuple<ICoreViewModel, string>>(value);

    public class UserPreferencesChangedMessage(UserPreferences value) : ValueChangedMessage<UserPreferences>(value);
    
    public class UserPreferencesSavedMessage(UserPreferences value) : ValueChangedMessage<UserPreferences>(value);
    
    public class ConnectivityChangedMessage(bool value) : ValueChangedMessage<bool>(value);
    
    public class TeachingTipAddMessage(TeachingTipData value) : ValueChangedMessage<TeachingTipData>(value);

    public class WindowMessage(Message value) : ValueChangedMessage<Message>(value);
}
