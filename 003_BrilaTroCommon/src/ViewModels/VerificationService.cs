/*
 * Service subtype that pairs a service with a project and a parameter definition and exposes both
 * as bindable properties.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using DorsaFen;

namespace BrilaTro.Common.ViewModels
{
    public class VerificationService : Service
    {
        private API.ProjectViewModel _project;

        public API.ProjectViewModel Project
        {
            get { return _project; }
            set { SetProperty(ref _project, value); }
        }

        private ParameterDefViewModel _pd;
        public ParameterDefViewModel PD
        {
            get { return _pd; }
            set { SetProperty(ref _pd, value); }
        }

        public VerificationService()
        {
            
        }

        public VerificationService(Service svc, API.ProjectViewModel project, ParameterDefViewModel pd)
        {
            // Copies the source service's properties onto this instance first, then sets Project
            // and PD, so these two always hold the constructor arguments.
            svc.AssignByProperties<VerificationService>(this);
            Project = project;
            PD = pd;
        }
        
        



    }
}
