/*
 * Holds the fields of an email form, namely sender address, subject and body, each with its own
 * caption. Every string starts as "" rather than null and raises change notifications through
 * SetProperty. Commands go to the base class, and this class only enables "Send".
 */
using BrilaTro.Helpers;
using DorsaFen;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.ViewModels
{
    [Bindable]
    public class MessageViewModel : BaseViewModel<BaseNavigationParameter>
    {
        private string _senderaddress = "";

        public string SenderAddress
        {
            get => _senderaddress; set => SetProperty(ref _senderaddress, value);
        }

        private string _subject = "";

        public string Subject
        {
            get => _subject; set => SetProperty(ref _subject, value);
        }

        private string _body = "";

        public string Body
        {
            get => _body; set => SetProperty(ref _body, value);
        }
        private string _senderaddresstitle = "";

        public string SenderAddressTitle
        {
            get => _senderaddresstitle; set => SetProperty(ref _senderaddresstitle, value);
        }
        private string _subjecttitle = "";

        public string SubjectTitle
        {
            get => _subjecttitle; set => SetProperty(ref _subjecttitle, value);
        }

        private string _bodytitle = "";

        public string BodyTitle
        {
            get => _bodytitle; set => SetProperty(ref _bodytitle, value);
        }
        public MessageViewModel()
        {
            Title = "Email Information";
        }
        /// <summary>
        /// Forwards every command to the base implementation.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            await base.CommandActionAsync(p);
        }
        public override bool CanCommandAction(in string p)
        {
            switch (p)
            {
                // "Send" is always enabled, and every other command name is decided by the base
                // class.
                case "Send":
                    return true;
                default: break;
            }
            return base.CanCommandAction(in p);
        }
    }
}
