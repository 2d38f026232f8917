/*
 * Implements the event interface on the provider, and Finalize tears the connection down. Each
 * event's add and remove forward to the provider's add_ and remove_ method of the same name.
 * Finalize walks the sink helpers in m_aEventSinkHelpers and unadvises each on the shared
 * connection point m_ConnectionPoint by the cookie it stores. It then releases that connection
 * point, all under the provider's own monitor. Finalize neither empties the list nor clears the
 * field.
 */
using System;
using System.Runtime.InteropServices;

namespace RennoRel
{
	internal sealed partial class _DLorviroxusbEvents_EventProvider
	{
		/// <summary>
		/// The events are implemented explicitly, so they can be reached only through a
		/// _DLorviroxusbEvents_Event reference, as the example and tests use them. The delegate is
		/// passed on unchanged, and the add_ and remove_ methods decide what happens with a null or
		/// repeated one.
		/// </summary>
		event _DLorviroxusbEvents_DevKeyPadUseEventHandler _DLorviroxusbEvents_Event.DevKeyPadUse { add { add_DevKeyPadUse(value); } remove { remove_DevKeyPadUse(value); } }
		event _DLorviroxusbEvents_DevSelectCodecEventHandler _DLorviroxusbEvents_Event.DevSelectCodec { add { add_DevSelectCodec(value); } remove { remove_DevSelectCodec(value); } }
		event _DLorviroxusbEvents_DevLtnEventHandler _DLorviroxusbEvents_Event.DevLtn { add { add_DevLtn(value); } remove { remove_DevLtn(value); } }
		event _DLorviroxusbEvents_DevCallARSEventHandler _DLorviroxusbEvents_Event.DevCallARS { add { add_DevCallARS(value); } remove { remove_DevCallARS(value); } }
		event _DLorviroxusbEvents_DevConnectEventHandler _DLorviroxusbEvents_Event.DevConnect { add { add_DevConnect(value); } remove { remove_DevConnect(value); } }
		event _DLorviroxusbEvents_DevHookEventHandler _DLorviroxusbEvents_Event.DevHook { add { add_DevHook(value); } remove { remove_DevHook(value); } }
		event _DLorviroxusbEvents_DevRecCodecEventHandler _DLorviroxusbEvents_Event.DevRecCodec { add { add_DevRecCodec(value); } remove { remove_DevRecCodec(value); } }
		event _DLorviroxusbEvents_DevInputEventHandler _DLorviroxusbEvents_Event.DevInput { add { add_DevInput(value); } remove { remove_DevInput(value); } }
		event _DLorviroxusbEvents_DevCidDataEventHandler _DLorviroxusbEvents_Event.DevCidData { add { add_DevCidData(value); } remove { remove_DevCidData(value); } }
		event _DLorviroxusbEvents_DevBellEventHandler _DLorviroxusbEvents_Event.DevBell { add { add_DevBell(value); } remove { remove_DevBell(value); } }
		event _DLorviroxusbEvents_DevRecStartEndEventHandler _DLorviroxusbEvents_Event.DevRecStartEnd { add { add_DevRecStartEnd(value); } remove { remove_DevRecStartEnd(value); } }
		event _DLorviroxusbEvents_DevCallTryEventHandler _DLorviroxusbEvents_Event.DevCallTry { add { add_DevCallTry(value); } remove { remove_DevCallTry(value); } }
		event _DLorviroxusbEvents_DevCallConnectedEventHandler _DLorviroxusbEvents_Event.DevCallConnected { add { add_DevCallConnected(value); } remove { remove_DevCallConnected(value); } }
		event _DLorviroxusbEvents_DevPartnerByeEventHandler _DLorviroxusbEvents_Event.DevPartnerBye { add { add_DevPartnerBye(value); } remove { remove_DevPartnerBye(value); } }
		event _DLorviroxusbEvents_DevRecStatusEventHandler _DLorviroxusbEvents_Event.DevRecStatus { add { add_DevRecStatus(value); } remove { remove_DevRecStatus(value); } }
		event _DLorviroxusbEvents_DevPickupEventHandler _DLorviroxusbEvents_Event.DevPickup { add { add_DevPickup(value); } remove { remove_DevPickup(value); } }
		event _DLorviroxusbEvents_DevTransferEventHandler _DLorviroxusbEvents_Event.DevTransfer { add { add_DevTransfer(value); } remove { remove_DevTransfer(value); } }
		event _DLorviroxusbEvents_DevRedialEventHandler _DLorviroxusbEvents_Event.DevRedial { add { add_DevRedial(value); } remove { remove_DevRedial(value); } }
		event _DLorviroxusbEvents_DevDTMFReceiverEventHandler _DLorviroxusbEvents_Event.DevDTMFReceiver { add { add_DevDTMFReceiver(value); } remove { remove_DevDTMFReceiver(value); } }
		event _DLorviroxusbEvents_DevDNDEventHandler _DLorviroxusbEvents_Event.DevDND { add { add_DevDND(value); } remove { remove_DevDND(value); } }
		event _DLorviroxusbEvents_DevErrorCodeEventHandler _DLorviroxusbEvents_Event.DevErrorCode { add { add_DevErrorCode(value); } remove { remove_DevErrorCode(value); } }
		event _DLorviroxusbEvents_DevMissedCallEventHandler _DLorviroxusbEvents_Event.DevMissedCall { add { add_DevMissedCall(value); } remove { remove_DevMissedCall(value); } }
		event _DLorviroxusbEvents_DevCallidEventHandler _DLorviroxusbEvents_Event.DevCallid { add { add_DevCallid(value); } remove { remove_DevCallid(value); } }
		event _DLorviroxusbEvents_DevBellCntEventHandler _DLorviroxusbEvents_Event.DevBellCnt { add { add_DevBellCnt(value); } remove { remove_DevBellCnt(value); } }
		event _DLorviroxusbEvents_DevCallCodecEventHandler _DLorviroxusbEvents_Event.DevCallCodec { add { add_DevCallCodec(value); } remove { remove_DevCallCodec(value); } }
		event _DLorviroxusbEvents_DevMicMuteEventHandler _DLorviroxusbEvents_Event.DevMicMute { add { add_DevMicMute(value); } remove { remove_DevMicMute(value); } }
		event _DLorviroxusbEvents_DevHoldEventHandler _DLorviroxusbEvents_Event.DevHold { add { add_DevHold(value); } remove { remove_DevHold(value); } }
		event _DLorviroxusbEvents_DevVolumeEventHandler _DLorviroxusbEvents_Event.DevVolume { add { add_DevVolume(value); } remove { remove_DevVolume(value); } }
		event _DLorviroxusbEvents_DevRejectCallEventHandler _DLorviroxusbEvents_Event.DevRejectCall { add { add_DevRejectCall(value); } remove { remove_DevRejectCall(value); } }
		event _DLorviroxusbEvents_DevCallForwardEventHandler _DLorviroxusbEvents_Event.DevCallForward { add { add_DevCallForward(value); } remove { remove_DevCallForward(value); } }
		event _DLorviroxusbEvents_DevCallStateEventHandler _DLorviroxusbEvents_Event.DevCallState { add { add_DevCallState(value); } remove { remove_DevCallState(value); } }
		event _DLorviroxusbEvents_DevFTPInfoEventHandler _DLorviroxusbEvents_Event.DevFTPInfo { add { add_DevFTPInfo(value); } remove { remove_DevFTPInfo(value); } }
		event _DLorviroxusbEvents_DevPickupDisableEventHandler _DLorviroxusbEvents_Event.DevPickupDisable { add { add_DevPickupDisable(value); } remove { remove_DevPickupDisable(value); } }
		event _DLorviroxusbEvents_DevRecPathEventHandler _DLorviroxusbEvents_Event.DevRecPath { add { add_DevRecPath(value); } remove { remove_DevRecPath(value); } }
		event _DLorviroxusbEvents_DevUpdateFWEventHandler _DLorviroxusbEvents_Event.DevUpdateFW { add { add_DevUpdateFW(value); } remove { remove_DevUpdateFW(value); } }
		event _DLorviroxusbEvents_DevAbandOnCallEventHandler _DLorviroxusbEvents_Event.DevAbandOnCall { add { add_DevAbandOnCall(value); } remove { remove_DevAbandOnCall(value); } }

		//--------------------------------------------------------------------------
		//  Finalize
		//--------------------------------------------------------------------------
		public void Finalize()
		{
			// Unadvises every sink still held and releases the connection point. Nothing may
			// escape from here, so any exception is caught and dropped.
			System.Threading.Monitor.Enter(this);
			// The lock is taken before the try, so the finally exits only a monitor that was
			// actually entered.
			try
			{
				// With no connection point held, nothing is unadvised or released, and the method
				// only takes and drops the lock.
				if (m_ConnectionPoint != null)
				{
					// The count is read once before the loop, which neither adds nor removes
					// helpers. The list and the cookies in it are left as they are afterwards.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						// Each element is cast to the sink helper type. An element of another type
						// throws InvalidCastException, which ends the loop and is dropped by the
						// catch below.
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
					}
					// Released only after the loop, because every Unadvise call above still needs
					// the connection point.
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				// Runs whether or not an exception was dropped, so a failed teardown does not
				// leave the provider locked.
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
