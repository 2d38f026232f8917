// Stand-in for the Lorviroxusb ActiveX control. The real control is a Windows COM control that
// drives a telephone line device; neither COM nor the device exists here, so it is not rebuilt.
// This class only plays the control's connection point for _DLorviroxusbEvents, so that the
// event provider can advise and unadvise its sinks, and Raise fires an event as the device would.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RennoRel.Stubs
{
    public sealed class Lorviroxusb : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<int, _DLorviroxusbEvents> sinks = new Dictionary<int, _DLorviroxusbEvents>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DLorviroxusbEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_DLorviroxusbEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for this cookie.", CONNECT_E_NOCONNECTION);
            }
        }

        /// <summary>
        /// What the device does when something happens on its line: fires the event on every
        /// sink advised when it starts, so that a handler may subscribe or unsubscribe meanwhile.
        /// </summary>
        public void Raise(Action<_DLorviroxusbEvents> fire)
        {
            foreach (_DLorviroxusbEvents sink in new List<_DLorviroxusbEvents>(sinks.Values))
            {
                fire(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
