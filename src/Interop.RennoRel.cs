/*
 * Receives the events of a COM control and turns them into ordinary .NET delegate calls. The
 * control calls through IDispatch into _DLorviroxusbEvents_SinkHelper using the DISPIDs declared
 * on _DLorviroxusbEvents. Each sink method reads its own public delegate field and, if a handler
 * is set, calls it with the same arguments unchanged. The delegate types fix those signatures, and
 * _DLorviroxusbEvents_Event publishes the same 36 events as .NET events, with add and remove
 * handled by the provider type named in its attribute. Apart from its delegate fields and an int
 * cookie, which only outside code changes after construction, the sink keeps no state between
 * calls.
 */
namespace RennoRel
{
    /// <summary>
    /// Event sink object handed to the COM connection point; the control calls these methods, and
    /// each one forwards to the matching delegate field. Hidden from type-library browsers and
    /// exposes no class interface of its own, so COM only ever sees it through _DLorviroxusbEvents.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DLorviroxusbEvents_SinkHelper : _DLorviroxusbEvents
    {
        /// <summary>
        /// Handler slots, one per event, each read by the sink method of the same name whenever
        /// that event arrives. They are public fields rather than events, so code holding the sink
        /// can assign, combine or clear them directly. A multicast delegate stored here runs every
        /// handler in its invocation list, in order. Each slot starts null, and while it is null
        /// its event is dropped.
        /// </summary>
        public _DLorviroxusbEvents_DevKeyPadUseEventHandler m_DevKeyPadUseDelegate;
        public _DLorviroxusbEvents_DevSelectCodecEventHandler m_DevSelectCodecDelegate;
        public _DLorviroxusbEvents_DevLtnEventHandler m_DevLtnDelegate;
        public _DLorviroxusbEvents_DevCallARSEventHandler m_DevCallARSDelegate;
        public _DLorviroxusbEvents_DevConnectEventHandler m_DevConnectDelegate;
        public _DLorviroxusbEvents_DevHookEventHandler m_DevHookDelegate;
        public _DLorviroxusbEvents_DevRecCodecEventHandler m_DevRecCodecDelegate;
        public _DLorviroxusbEvents_DevInputEventHandler m_DevInputDelegate;
        public _DLorviroxusbEvents_DevCidDataEventHandler m_DevCidDataDelegate;
        public _DLorviroxusbEvents_DevBellEventHandler m_DevBellDelegate;
        public _DLorviroxusbEvents_DevRecStartEndEventHandler m_DevRecStartEndDelegate;
        public _DLorviroxusbEvents_DevCallTryEventHandler m_DevCallTryDelegate;
        public _DLorviroxusbEvents_DevCallConnectedEventHandler m_DevCallConnectedDelegate;
        public _DLorviroxusbEvents_DevPartnerByeEventHandler m_DevPartnerByeDelegate;
        public _DLorviroxusbEvents_DevRecStatusEventHandler m_DevRecStatusDelegate;
        public _DLorviroxusbEvents_DevPickupEventHandler m_DevPickupDelegate;
        public _DLorviroxusbEvents_DevTransferEventHandler m_DevTransferDelegate;
        public _DLorviroxusbEvents_DevRedialEventHandler m_DevRedialDelegate;
        public _DLorviroxusbEvents_DevDTMFReceiverEventHandler m_DevDTMFReceiverDelegate;
        public _DLorviroxusbEvents_DevDNDEventHandler m_DevDNDDelegate;
        public _DLorviroxusbEvents_DevErrorCodeEventHandler m_DevErrorCodeDelegate;
        public _DLorviroxusbEvents_DevMissedCallEventHandler m_DevMissedCallDelegate;
        public _DLorviroxusbEvents_DevCallidEventHandler m_DevCallidDelegate;
        public _DLorviroxusbEvents_DevBellCntEventHandler m_DevBellCntDelegate;
        public _DLorviroxusbEvents_DevCallCodecEventHandler m_DevCallCodecDelegate;
        public _DLorviroxusbEvents_DevMicMuteEventHandler m_DevMicMuteDelegate;
        public _DLorviroxusbEvents_DevHoldEventHandler m_DevHoldDelegate;
        public _DLorviroxusbEvents_DevVolumeEventHandler m_DevVolumeDelegate;
        public _DLorviroxusbEvents_DevRejectCallEventHandler m_DevRejectCallDelegate;
        public _DLorviroxusbEvents_DevCallForwardEventHandler m_DevCallForwardDelegate;
        public _DLorviroxusbEvents_DevCallStateEventHandler m_DevCallStateDelegate;
        public _DLorviroxusbEvents_DevFTPInfoEventHandler m_DevFTPInfoDelegate;
        public _DLorviroxusbEvents_DevPickupDisableEventHandler m_DevPickupDisableDelegate;
        public _DLorviroxusbEvents_DevRecPathEventHandler m_DevRecPathDelegate;
        public _DLorviroxusbEvents_DevUpdateFWEventHandler m_DevUpdateFWDelegate;
        public _DLorviroxusbEvents_DevAbandOnCallEventHandler m_DevAbandOnCallDelegate;
        /// <summary>
        /// Int slot that is set to 0 at construction and not touched again by any code in this
        /// class. COM's IConnectionPoint.Advise returns an int cookie that Unadvise needs to detach
        /// a sink, and this field is somewhere outside code can keep such a value. Whatever it
        /// holds means something only to the code that assigned it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the control for DISPID 1 with one short. The field is tested first because
        /// invoking a null delegate throws NullReferenceException; with no handler, the event is
        /// ignored and the method just returns. An exception thrown by a handler is not caught
        /// here, so it goes back across the COM boundary to the control as a failure result and
        /// never reaches the subscriber.
        /// </summary>
        public void DevKeyPadUse(short a)
        {
            if ((this.m_DevKeyPadUseDelegate != null))
            {
                this.m_DevKeyPadUseDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Same forwarding pattern, for DISPID 2. The short is passed through with no range check
        /// or conversion, so handlers see exactly the value the control sent.
        /// </summary>
        public void DevSelectCodec(short a)
        {
            if ((this.m_DevSelectCodecDelegate != null))
            {
                this.m_DevSelectCodecDelegate(a);
                return;
            }
        }
        public void DevLtn(short a)
        {
            if ((this.m_DevLtnDelegate != null))
            {
                this.m_DevLtnDelegate(a);
                return;
            }
        }
        public void DevCallARS(short a)
        {
            if ((this.m_DevCallARSDelegate != null))
            {
                this.m_DevCallARSDelegate(a);
                return;
            }
        }
        /// <summary>
        /// The only event with five arguments: a short followed by four strings, forwarded in the
        /// same order. The strings arrive as BSTRs and are marshalled to .NET strings before this
        /// method runs. A null BSTR becomes a null string, so handlers should allow for null as
        /// well as empty values.
        /// </summary>
        public void DevConnect(short a, string b, string c, string d, string e)
        {
            if ((this.m_DevConnectDelegate != null))
            {
                this.m_DevConnectDelegate(a, b, c, d, e);
                return;
            }
        }
        public void DevHook(short a)
        {
            if ((this.m_DevHookDelegate != null))
            {
                this.m_DevHookDelegate(a);
                return;
            }
        }
        public void DevRecCodec(short a)
        {
            if ((this.m_DevRecCodecDelegate != null))
            {
                this.m_DevRecCodecDelegate(a);
                return;
            }
        }
        /// <summary>
        /// String-only event. The marshalled string is handed on as it is; nothing here trims,
        /// parses or validates it.
        /// </summary>
        public void DevInput(string a)
        {
            if ((this.m_DevInputDelegate != null))
            {
                this.m_DevInputDelegate(a);
                return;
            }
        }
        public void DevCidData(string a)
        {
            if ((this.m_DevCidDataDelegate != null))
            {
                this.m_DevCidDataDelegate(a);
                return;
            }
        }
        public void DevBell(short a)
        {
            if ((this.m_DevBellDelegate != null))
            {
                this.m_DevBellDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Two shorts forwarded in declaration order. Both share the type short, so the compiler
        /// cannot catch a swap: exchanging a and b here or in the delegate type would silently give
        /// each handler the other's value.
        /// </summary>
        public void DevRecStartEnd(short a, short b)
        {
            if ((this.m_DevRecStartEndDelegate != null))
            {
                this.m_DevRecStartEndDelegate(a, b);
                return;
            }
        }
        /// <summary>
        /// First of the events with no arguments. The call itself is the whole message, so a
        /// handler learns only that the event happened.
        /// </summary>
        public void DevCallTry()
        {
            if ((this.m_DevCallTryDelegate != null))
            {
                this.m_DevCallTryDelegate();
                return;
            }
        }
        public void DevCallConnected()
        {
            if ((this.m_DevCallConnectedDelegate != null))
            {
                this.m_DevCallConnectedDelegate();
                return;
            }
        }
        public void DevPartnerBye()
        {
            if ((this.m_DevPartnerByeDelegate != null))
            {
                this.m_DevPartnerByeDelegate();
                return;
            }
        }
        /// <summary>
        /// Forwards one short like the other single-value events. The sink keeps no memory of
        /// earlier values, so any comparison with a previous call is up to the handler.
        /// </summary>
        public void DevRecStatus(short a)
        {
            if ((this.m_DevRecStatusDelegate != null))
            {
                this.m_DevRecStatusDelegate(a);
                return;
            }
        }
        public void DevPickup()
        {
            if ((this.m_DevPickupDelegate != null))
            {
                this.m_DevPickupDelegate();
                return;
            }
        }
        public void DevTransfer()
        {
            if ((this.m_DevTransferDelegate != null))
            {
                this.m_DevTransferDelegate();
                return;
            }
        }
        public void DevRedial(string a)
        {
            if ((this.m_DevRedialDelegate != null))
            {
                this.m_DevRedialDelegate(a);
                return;
            }
        }
        public void DevDTMFReceiver(string a)
        {
            if ((this.m_DevDTMFReceiverDelegate != null))
            {
                this.m_DevDTMFReceiverDelegate(a);
                return;
            }
        }
        public void DevDND(short a)
        {
            if ((this.m_DevDNDDelegate != null))
            {
                this.m_DevDNDDelegate(a);
                return;
            }
        }
        /// <summary>
        /// A short followed by a string, passed in that order to match DISPID 21 in
        /// _DLorviroxusbEvents.
        /// </summary>
        public void DevErrorCode(short a, string b)
        {
            if ((this.m_DevErrorCodeDelegate != null))
            {
                this.m_DevErrorCodeDelegate(a, b);
                return;
            }
        }
        public void DevMissedCall(string a)
        {
            if ((this.m_DevMissedCallDelegate != null))
            {
                this.m_DevMissedCallDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Another single-string event. Every handler in a multicast list gets the same string
        /// object, and because .NET strings are immutable, no handler can change what later
        /// handlers see.
        /// </summary>
        public void DevCallid(string a)
        {
            if ((this.m_DevCallidDelegate != null))
            {
                this.m_DevCallidDelegate(a);
                return;
            }
        }
        public void DevBellCnt(short a)
        {
            if ((this.m_DevBellCntDelegate != null))
            {
                this.m_DevBellCntDelegate(a);
                return;
            }
        }
        public void DevCallCodec(short a)
        {
            if ((this.m_DevCallCodecDelegate != null))
            {
                this.m_DevCallCodecDelegate(a);
                return;
            }
        }
        public void DevMicMute(short a)
        {
            if ((this.m_DevMicMuteDelegate != null))
            {
                this.m_DevMicMuteDelegate(a);
                return;
            }
        }
        public void DevHold(short a)
        {
            if ((this.m_DevHoldDelegate != null))
            {
                this.m_DevHoldDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Both shorts are passed on in the order the control sends them; the sink does not scale,
        /// clamp or combine them.
        /// </summary>
        public void DevVolume(short a, short b)
        {
            if ((this.m_DevVolumeDelegate != null))
            {
                this.m_DevVolumeDelegate(a, b);
                return;
            }
        }
        public void DevRejectCall()
        {
            if ((this.m_DevRejectCallDelegate != null))
            {
                this.m_DevRejectCallDelegate();
                return;
            }
        }
        public void DevCallForward(short a)
        {
            if ((this.m_DevCallForwardDelegate != null))
            {
                this.m_DevCallForwardDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Each call is forwarded on its own, with nothing recorded between calls, so any tracking
        /// across successive values has to live in the handler.
        /// </summary>
        public void DevCallState(short a)
        {
            if ((this.m_DevCallStateDelegate != null))
            {
                this.m_DevCallStateDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Three arguments, a short then two strings, forwarded unchanged. As with the other string
        /// events, handlers get whatever the marshalled BSTRs became, null included.
        /// </summary>
        public void DevFTPInfo(short a, string b, string c)
        {
            if ((this.m_DevFTPInfoDelegate != null))
            {
                this.m_DevFTPInfoDelegate(a, b, c);
                return;
            }
        }
        public void DevPickupDisable(short a)
        {
            if ((this.m_DevPickupDisableDelegate != null))
            {
                this.m_DevPickupDisableDelegate(a);
                return;
            }
        }
        public void DevRecPath(short a, string b)
        {
            if ((this.m_DevRecPathDelegate != null))
            {
                this.m_DevRecPathDelegate(a, b);
                return;
            }
        }
        public void DevUpdateFW(short a)
        {
            if ((this.m_DevUpdateFWDelegate != null))
            {
                this.m_DevUpdateFWDelegate(a);
                return;
            }
        }
        /// <summary>
        /// Last sink method, DISPID 36. Adding an event means adding a method here, a delegate
        /// type, a field, a dispinterface entry carrying the DISPID the control fires with, and an
        /// event on _DLorviroxusbEvents_Event, all with matching parameters.
        /// </summary>
        public void DevAbandOnCall(short a)
        {
            if ((this.m_DevAbandOnCallDelegate != null))
            {
                this.m_DevAbandOnCallDelegate(a);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a sink. Each
        /// assignment below sets the value the runtime already gives new fields. A fresh sink
        /// therefore forwards nothing until handlers are assigned.
        /// </summary>
        internal _DLorviroxusbEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DevKeyPadUseDelegate = null;
            this.m_DevSelectCodecDelegate = null;
            this.m_DevLtnDelegate = null;
            this.m_DevCallARSDelegate = null;
            this.m_DevConnectDelegate = null;
            this.m_DevHookDelegate = null;
            this.m_DevRecCodecDelegate = null;
            this.m_DevInputDelegate = null;
            this.m_DevCidDataDelegate = null;
            this.m_DevBellDelegate = null;
            this.m_DevRecStartEndDelegate = null;
            this.m_DevCallTryDelegate = null;
            this.m_DevCallConnectedDelegate = null;
            this.m_DevPartnerByeDelegate = null;
            this.m_DevRecStatusDelegate = null;
            this.m_DevPickupDelegate = null;
            this.m_DevTransferDelegate = null;
            this.m_DevRedialDelegate = null;
            this.m_DevDTMFReceiverDelegate = null;
            this.m_DevDNDDelegate = null;
            this.m_DevErrorCodeDelegate = null;
            this.m_DevMissedCallDelegate = null;
            this.m_DevCallidDelegate = null;
            this.m_DevBellCntDelegate = null;
            this.m_DevCallCodecDelegate = null;
            this.m_DevMicMuteDelegate = null;
            this.m_DevHoldDelegate = null;
            this.m_DevVolumeDelegate = null;
            this.m_DevRejectCallDelegate = null;
            this.m_DevCallForwardDelegate = null;
            this.m_DevCallStateDelegate = null;
            this.m_DevFTPInfoDelegate = null;
            this.m_DevPickupDisableDelegate = null;
            this.m_DevRecPathDelegate = null;
            this.m_DevUpdateFWDelegate = null;
            this.m_DevAbandOnCallDelegate = null;
        }
    }
    /// <summary>
    /// The control's event dispinterface, which the sink helper implements and whose IID Init asks
    /// the connection point container for. The DISPIDs follow the order of the sink's methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("12272C3E-8B38-4693-A071-AFC914A5A4E4")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DLorviroxusbEvents
    {
        /// <summary>
        /// DISPID 1. The control dispatches events through IDispatch::Invoke by these numbers, not
        /// by method name, so each number here must equal the one the control fires with. Changing
        /// a number, or swapping two, sends the control's calls to the wrong sink method, whose
        /// argument count or types may not even fit.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void DevKeyPadUse(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void DevSelectCodec(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void DevLtn(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        void DevCallARS(short a);
        /// <summary>
        /// These five parameters must match the control's event exactly in count, order and type.
        /// Invoke converts the incoming VARIANT arguments to them: a short as a 16-bit integer, a
        /// string as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        void DevConnect(short a, string b, string c, string d, string e);
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        void DevHook(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        void DevRecCodec(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        void DevInput(string a);
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void DevCidData(string a);
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        void DevBell(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        void DevRecStartEnd(short a, short b);
        /// <summary>
        /// Parameterless entries still take their own DISPID. Each number is fixed by its
        /// attribute, not by its position, so removing an entry would not renumber the ones after
        /// it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        void DevCallTry();
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void DevCallConnected();
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        void DevPartnerBye();
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        void DevRecStatus(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        void DevPickup();
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        void DevTransfer();
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        void DevRedial(string a);
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        void DevDTMFReceiver(string a);
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        void DevDND(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        void DevErrorCode(short a, string b);
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        void DevMissedCall(string a);
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        void DevCallid(string a);
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        void DevBellCnt(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        void DevCallCodec(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        void DevMicMute(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        void DevHold(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        void DevVolume(short a, short b);
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        void DevRejectCall();
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        void DevCallForward(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        void DevCallState(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        void DevFTPInfo(short a, string b, string c);
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        void DevPickupDisable(short a);
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        void DevRecPath(short a, string b);
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        void DevUpdateFW(short a);
        /// <summary>
        /// Highest DISPID in the list; the numbers run from 1 to 36 without gaps, one per sink
        /// method.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        void DevAbandOnCall(short a);
    }
    /// <summary>
    /// One delegate per event, with the parameters of the matching sink method.
    /// </summary>
    public delegate void _DLorviroxusbEvents_DevKeyPadUseEventHandler(short a);
    /// <summary>
    /// The sink passes its arguments straight into these delegates. Changing a delegate's parameter
    /// list therefore breaks, at compile time, both the sink method that invokes it and every
    /// handler bound to it.
    /// </summary>
    public delegate void _DLorviroxusbEvents_DevSelectCodecEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevLtnEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevCallARSEventHandler(short a);
    /// <summary>
    /// Five-parameter form used by DevConnect; the order short, string, string, string, string
    /// mirrors the dispinterface entry.
    /// </summary>
    public delegate void _DLorviroxusbEvents_DevConnectEventHandler(short a, string b, string c, string d, string e);
    public delegate void _DLorviroxusbEvents_DevHookEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevRecCodecEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevInputEventHandler(string a);
    public delegate void _DLorviroxusbEvents_DevCidDataEventHandler(string a);
    public delegate void _DLorviroxusbEvents_DevBellEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevRecStartEndEventHandler(short a, short b);
    /// <summary>
    /// No-argument delegates for the events that carry no data; methods or lambdas subscribed to
    /// them take no parameters.
    /// </summary>
    public delegate void _DLorviroxusbEvents_DevCallTryEventHandler();
    public delegate void _DLorviroxusbEvents_DevCallConnectedEventHandler();
    public delegate void _DLorviroxusbEvents_DevPartnerByeEventHandler();
    public delegate void _DLorviroxusbEvents_DevRecStatusEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevPickupEventHandler();
    public delegate void _DLorviroxusbEvents_DevTransferEventHandler();
    public delegate void _DLorviroxusbEvents_DevRedialEventHandler(string a);
    public delegate void _DLorviroxusbEvents_DevDTMFReceiverEventHandler(string a);
    public delegate void _DLorviroxusbEvents_DevDNDEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevErrorCodeEventHandler(short a, string b);
    public delegate void _DLorviroxusbEvents_DevMissedCallEventHandler(string a);
    public delegate void _DLorviroxusbEvents_DevCallidEventHandler(string a);
    public delegate void _DLorviroxusbEvents_DevBellCntEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevCallCodecEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevMicMuteEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevHoldEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevVolumeEventHandler(short a, short b);
    public delegate void _DLorviroxusbEvents_DevRejectCallEventHandler();
    public delegate void _DLorviroxusbEvents_DevCallForwardEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevCallStateEventHandler(short a);
    /// <summary>
    /// Three-parameter form used by DevFTPInfo, matching its dispinterface entry and sink method.
    /// </summary>
    public delegate void _DLorviroxusbEvents_DevFTPInfoEventHandler(short a, string b, string c);
    public delegate void _DLorviroxusbEvents_DevPickupDisableEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevRecPathEventHandler(short a, string b);
    public delegate void _DLorviroxusbEvents_DevUpdateFWEventHandler(short a);
    public delegate void _DLorviroxusbEvents_DevAbandOnCallEventHandler(short a);
    /// <summary>
    /// The events a caller subscribes to with += and -=. The attribute names the provider that the
    /// runtime creates for a caller and hands the control to.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DLorviroxusbEvents), typeof(_DLorviroxusbEvents_EventProvider))]
    public interface _DLorviroxusbEvents_Event
    {
        /// <summary>
        /// Names pair one to one with the sink's methods and fields and with the dispinterface's
        /// entries. Each event uses the delegate type its sink field holds, so a handler added here
        /// can be stored in that field unchanged. To unsubscribe, pass a delegate equal to the one
        /// added, such as the same method on the same target.
        /// </summary>
        event _DLorviroxusbEvents_DevKeyPadUseEventHandler DevKeyPadUse;
        event _DLorviroxusbEvents_DevSelectCodecEventHandler DevSelectCodec;
        event _DLorviroxusbEvents_DevLtnEventHandler DevLtn;
        event _DLorviroxusbEvents_DevCallARSEventHandler DevCallARS;
        /// <summary>
        /// DevConnect handlers receive the five values in the order the sink passes them.
        /// </summary>
        event _DLorviroxusbEvents_DevConnectEventHandler DevConnect;
        event _DLorviroxusbEvents_DevHookEventHandler DevHook;
        event _DLorviroxusbEvents_DevRecCodecEventHandler DevRecCodec;
        event _DLorviroxusbEvents_DevInputEventHandler DevInput;
        event _DLorviroxusbEvents_DevCidDataEventHandler DevCidData;
        event _DLorviroxusbEvents_DevBellEventHandler DevBell;
        event _DLorviroxusbEvents_DevRecStartEndEventHandler DevRecStartEnd;
        event _DLorviroxusbEvents_DevCallTryEventHandler DevCallTry;
        event _DLorviroxusbEvents_DevCallConnectedEventHandler DevCallConnected;
        event _DLorviroxusbEvents_DevPartnerByeEventHandler DevPartnerBye;
        event _DLorviroxusbEvents_DevRecStatusEventHandler DevRecStatus;
        event _DLorviroxusbEvents_DevPickupEventHandler DevPickup;
        event _DLorviroxusbEvents_DevTransferEventHandler DevTransfer;
        event _DLorviroxusbEvents_DevRedialEventHandler DevRedial;
        event _DLorviroxusbEvents_DevDTMFReceiverEventHandler DevDTMFReceiver;
        event _DLorviroxusbEvents_DevDNDEventHandler DevDND;
        /// <summary>
        /// DevErrorCode handlers receive the short and then the string, in the same order as the
        /// sink method.
        /// </summary>
        event _DLorviroxusbEvents_DevErrorCodeEventHandler DevErrorCode;
        event _DLorviroxusbEvents_DevMissedCallEventHandler DevMissedCall;
        event _DLorviroxusbEvents_DevCallidEventHandler DevCallid;
        event _DLorviroxusbEvents_DevBellCntEventHandler DevBellCnt;
        event _DLorviroxusbEvents_DevCallCodecEventHandler DevCallCodec;
        event _DLorviroxusbEvents_DevMicMuteEventHandler DevMicMute;
        event _DLorviroxusbEvents_DevHoldEventHandler DevHold;
        event _DLorviroxusbEvents_DevVolumeEventHandler DevVolume;
        event _DLorviroxusbEvents_DevRejectCallEventHandler DevRejectCall;
        event _DLorviroxusbEvents_DevCallForwardEventHandler DevCallForward;
        event _DLorviroxusbEvents_DevCallStateEventHandler DevCallState;
        event _DLorviroxusbEvents_DevFTPInfoEventHandler DevFTPInfo;
        event _DLorviroxusbEvents_DevPickupDisableEventHandler DevPickupDisable;
        event _DLorviroxusbEvents_DevRecPathEventHandler DevRecPath;
        event _DLorviroxusbEvents_DevUpdateFWEventHandler DevUpdateFW;
        /// <summary>
        /// Last event. The list runs in the same order as the sink's fields and the dispinterface,
        /// which makes a missing entry easy to spot when all of them are edited together.
        /// </summary>
        event _DLorviroxusbEvents_DevAbandOnCallEventHandler DevAbandOnCall;
    }
}
