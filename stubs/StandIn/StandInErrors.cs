// Stand-in for the xnErrors component: besides its connection points it implements _xnErrors, of
// which the project's code calls only Finalize; it counts those calls.
using System;
using NorvoRa;
using VBA;

namespace StandIn
{
    public class StandInErrors : StandInComponent, _xnErrors
    {
        public StandInErrors(params Type[] sourceInterfaces) : base(sourceInterfaces)
        {
        }

        public int FinalizeCalls { get; private set; }

        void _xnErrors.Finalize()
        {
            FinalizeCalls++;
        }

        string _xnErrors.WhoCreatedMe()
        {
            throw new NotImplementedException();
        }

        eErrorsManagement _xnErrors.Monitoring(ErrObject objError, object objApp, string sModuleName, string sFunctionName, bool bCustom)
        {
            throw new NotImplementedException();
        }

        void _xnErrors.ClearError()
        {
            throw new NotImplementedException();
        }
    }
}
