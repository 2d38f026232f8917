/*
 * Lets .NET code subscribe delegates to the events of a COM object that exposes connection points,
 * by turning each add_ and remove_ call into an Advise or Unadvise on one shared connection point.
 * The constructor keeps the object's IConnectionPointContainer. The first add calls Init, which
 * looks up the connection point by a fixed interface ID and creates the list of sink helpers.
 * Every add creates a new sink that holds one handler and its Advise cookie. Every remove
 * unadvises the first sink whose slot for that event equals the argument and, when it was the last
 * sink, releases the connection point so a later add starts over through Init. All add and remove
 * methods lock on the provider instance, so the list and the connection point change only under
 * that lock.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace RennoRel
{
	internal sealed partial class _DLorviroxusbEvents_EventProvider : _DLorviroxusbEvents_Event, IDisposable
	{
		//--------------------------------------------------------------------------
		//  Private Member Variables
		//--------------------------------------------------------------------------
		private IConnectionPointContainer m_ConnectionPointContainer; 
		/// <summary>
		/// List of the sink helpers advised on m_ConnectionPoint, in the order they were added. The
		/// remove methods scan it from the front, so with duplicate handlers the oldest
		/// registration is removed first. It is null before the first add; Init creates it together
		/// with the connection point, and the last remove clears both.
		/// </summary>
		private ArrayList                 m_aEventSinkHelpers;
		/// <summary>
		/// Connection point for the event interface, found by Init and shared by every sink. A null
		/// value is what tells each add method to call Init, so it has to be cleared whenever the
		/// connection point is released.
		/// </summary>
		private IConnectionPoint          m_ConnectionPoint;

		//--------------------------------------------------------------------------
		//  Init
		//--------------------------------------------------------------------------
		private void Init()
		{
			IConnectionPoint tmpConnectionPoint = null;
			// Interface ID of the outgoing event interface whose connection point is wanted. It
			// has to match a source interface the COM object exposes, or the lookup below finds no
			// connection point.
			Guid tmpIID = new Guid(0x12272C3E, 0x8B38, 0x4693, 0xA0, 0x71, 0xAF, 0xC9, 0x14, 0xA5, 0xA4, 0xE4);
			// Asks the container for the connection point. The ComTypes declaration turns a
			// failing HRESULT into an exception, which leaves both fields untouched.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);

			// Stored only after the lookup returns, so an exception above leaves m_ConnectionPoint
			// null and the next add tries Init again.
			m_ConnectionPoint = tmpConnectionPoint;
			// A new, empty list for each Init. After a full unsubscribe the old list was dropped,
			// so subscribing again starts with no stale sinks.
			m_aEventSinkHelpers = new ArrayList();
		}

		//--------------------------------------------------------------------------
		//  add_DevKeyPadUse
		//--------------------------------------------------------------------------
		public void add_DevKeyPadUse(_DLorviroxusbEvents_DevKeyPadUseEventHandler p_Delegate)
		{
			// Every add and remove method locks on this same instance, so lazy setup, Advise and
			// list changes never interleave between threads. Enter sits before the try, so Exit
			// runs only once the lock is actually held.
			System.Threading.Monitor.Enter(this);
			try
			{
				// Lazy setup: the first subscription to any event, or the first one after
				// everything was removed, finds the connection point and creates the list. For
				// example, add A, remove A, then add B calls Init twice in total.
				if (m_ConnectionPoint == null) Init();

				// Each subscription gets its own sink, even when one already exists for this or
				// another event. Two adds of the same delegate therefore give two sinks and two
				// cookies, and need two removes.
				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Registers the sink with the COM object; the returned cookie is the only handle
				// Unadvise accepts later. If Advise throws, the sink is never added to the list,
				// and the finally block still releases the lock.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				// The cookie is kept on the sink, so the matching remove can hand it back to
				// Unadvise without a separate lookup table.
				tmpSink.m_dwCookie = tmpCookie;
				// Only this one delegate slot is set on the new sink. That is how
				// remove_DevKeyPadUse tells its sinks apart from those of the other events,
				// because it checks this slot alone.
				tmpSink.m_DevKeyPadUseDelegate = p_Delegate;
				// The list now holds one entry for each live Advise, and its size decides when a
				// remove releases the connection point.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				// Runs on every exit path, including an exception from Init or Advise, so a failed
				// subscription never leaves the provider locked.
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevKeyPadUse
		//--------------------------------------------------------------------------
		public void remove_DevKeyPadUse(_DLorviroxusbEvents_DevKeyPadUseEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Null means nothing is subscribed at all, either because Init never ran or
				// because everything was removed, so the call does nothing. Removing a handler
				// that was never added is likewise a no-op.
				if (m_aEventSinkHelpers != null)
				{
					// Count is read once, before any removal. The loop relies on the break below,
					// because after RemoveAt the list is one shorter than this cached bound.
					int tmpCount = m_aEventSinkHelpers.Count;
					// Scans front to back over the sinks of every event, since one list is shared
					// by all of them.
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						// The add methods store sink helpers in the untyped ArrayList, hence the
						// cast back.
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Sinks added for other events are not given a DevKeyPadUse delegate, so
						// the null test skips them before Equals is called. Delegate.Equals
						// compares target and method, so a newly built delegate for the same
						// method and object still finds the original registration. A null argument
						// matches nothing.
						if ((tmpSink.m_DevKeyPadUseDelegate != null) && tmpSink.m_DevKeyPadUseDelegate.Equals(p_Delegate))
						{
							// The sink is taken out of the list before Unadvise. If Unadvise then
							// throws, the entry is already gone, the release below is skipped, and
							// the finally block still frees the lock.
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							// Hands back the cookie recorded at Advise time, so the COM object
							// drops exactly this sink's connection.
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							// tmpCount is the size before RemoveAt, so a value of 1 means the list
							// is now empty. For example, three sinks give tmpCount 3 and the
							// connection point stays; removing the last of them sees tmpCount 1
							// and releases it.
							if (tmpCount <= 1)
							{
								// Drops this runtime wrapper's reference to the connection point
								// now, rather than waiting for garbage collection, since no sink
								// is advised on it any more.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Clearing both fields returns the provider to its unsubscribed
								// state. The next add detects this through the null connection
								// point and rebuilds with Init.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stops after the first match, so only one registration is removed per
							// call. Carrying on would index past the shortened list.
							break;
						}
					}
				}
			}
			finally
			{
				// Releases the lock whether or not a match was found and whether or not an interop
				// call failed.
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevSelectCodec
		//--------------------------------------------------------------------------
		public void add_DevSelectCodec(_DLorviroxusbEvents_DevSelectCodecEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The same lazy check as in every add: only a null connection point triggers Init.
				// Once DevKeyPadUse or any other event is subscribed, a DevSelectCodec
				// subscription reuses the existing connection point.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// The new sink carries only the DevSelectCodec delegate, so this one Advise
				// connection serves just this single handler, even though all sinks share one
				// connection point.
				tmpSink.m_DevSelectCodecDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevSelectCodec
		//--------------------------------------------------------------------------
		public void remove_DevSelectCodec(_DLorviroxusbEvents_DevSelectCodecEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Tests the list rather than the connection point; both are set to null together
				// in the last-removal branch below.
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Matches only sinks whose DevSelectCodec slot was filled by
						// add_DevSelectCodec. A sink for another event that holds an equal
						// delegate is not touched here.
						if ((tmpSink.m_DevSelectCodecDelegate != null) && tmpSink.m_DevSelectCodecDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							// For example, sinks for DevKeyPadUse and DevSelectCodec give tmpCount
							// 2, so removing the DevSelectCodec one keeps the connection point
							// alive for the other event.
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevLtn
		//--------------------------------------------------------------------------
		public void add_DevLtn(_DLorviroxusbEvents_DevLtnEventHandler p_Delegate)
		{
			// The lock is the provider object itself, so any other code that locks on this
			// provider also blocks subscriptions until it lets go.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Advise is called while the lock is held, so other add and remove calls on this
				// provider wait until the COM call returns.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevLtnDelegate = p_Delegate;
				// Appended at the end only after a successful Advise, so the list order mirrors
				// the order of subscriptions across all events.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevLtn
		//--------------------------------------------------------------------------
		public void remove_DevLtn(_DLorviroxusbEvents_DevLtnEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// For example, with sinks [DevLtn A, DevHook B, DevLtn A], removing A takes
					// index 0 only. A second remove_DevLtn call is needed for the copy that was at
					// index 2, which by then sits at index 1.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevLtnDelegate != null) && tmpSink.m_DevLtnDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							// The cookie, not the delegate, identifies the connection to the COM
							// object, which is why each sink keeps its own.
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCallARS
		//--------------------------------------------------------------------------
		public void add_DevCallARS(_DLorviroxusbEvents_DevCallARSEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If Init throws, neither the list nor the connection point has changed. The
				// finally block frees the lock, the caller sees the exception, and a retry calls
				// Init again.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// Assigned only after Advise succeeds, so a failed Advise leaves no half-built
				// sink referenced by the provider.
				tmpSink.m_DevCallARSDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCallARS
		//--------------------------------------------------------------------------
		public void remove_DevCallARS(_DLorviroxusbEvents_DevCallARSEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A remove call made before any add finds the list still null and returns without
				// touching the COM object.
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Equals is called on the stored delegate, which has just been checked for
						// null, so the argument itself may be null.
						if ((tmpSink.m_DevCallARSDelegate != null) && tmpSink.m_DevCallARSDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								// Once released, the connection point wrapper must not be used
								// again, which is why the field is cleared on the next line.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevConnect
		//--------------------------------------------------------------------------
		public void add_DevConnect(_DLorviroxusbEvents_DevConnectEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				// A new sink for each call, never reused. The sink is the object handed to the
				// connection point, and each one is tied to a single cookie.
				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				// For example, two adds for DevConnect produce two different cookies, and each
				// later remove_DevConnect unadvises one of them.
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevConnectDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevConnect
		//--------------------------------------------------------------------------
		public void remove_DevConnect(_DLorviroxusbEvents_DevConnectEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// A snapshot of the size before this call changes anything. The
					// last-subscriber test below depends on it being the count before removal.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevConnectDelegate != null) && tmpSink.m_DevConnectDelegate.Equals(p_Delegate))
						{
							// RemoveAt shifts every later entry down by one. That is harmless here
							// only because the loop ends right after.
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Dropping the list lets the empty ArrayList be collected; Init
								// will allocate a new one.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevHook
		//--------------------------------------------------------------------------
		public void add_DevHook(_DLorviroxusbEvents_DevHookEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The test is on m_ConnectionPoint alone. Init sets the connection point and the
				// list together, so a non-null connection point normally means the list is ready
				// for the Add below.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// Only the DevHook slot is set; this add leaves the sink's other event slots
				// alone.
				tmpSink.m_DevHookDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevHook
		//--------------------------------------------------------------------------
		public void remove_DevHook(_DLorviroxusbEvents_DevHookEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Runs under the same lock as the adds, so a concurrent add cannot append to the
				// list while this scan is indexing it.
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// For example, a handler added to both DevHook and DevBell lives in two
						// sinks. remove_DevHook finds only the sink whose DevHook slot holds it,
						// and the DevBell subscription stays active.
						if ((tmpSink.m_DevHookDelegate != null) && tmpSink.m_DevHookDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Ends after the first DevHook match; any other sinks holding the same
							// delegate stay advised.
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevRecCodec
		//--------------------------------------------------------------------------
		public void add_DevRecCodec(_DLorviroxusbEvents_DevRecCodecEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// The COM object keeps its reference to this sink until the cookie is unadvised.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevRecCodecDelegate = p_Delegate;
				// With N earlier subscriptions across all events, the list now holds N + 1 sinks.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevRecCodec
		//--------------------------------------------------------------------------
		public void remove_DevRecCodec(_DLorviroxusbEvents_DevRecCodecEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// For example, a single DevRecCodec sink and nothing else gives tmpCount 1, so
					// removing it releases the connection point and resets the provider.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevRecCodecDelegate != null) && tmpSink.m_DevRecCodecDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							// Unadvise runs under the lock, so no add on this provider can advise
							// a new sink between the list change and the disconnection.
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				// Reached even when Unadvise or ReleaseComObject throws, so the lock is still
				// freed.
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevInput
		//--------------------------------------------------------------------------
		public void add_DevInput(_DLorviroxusbEvents_DevInputEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Init runs inside the lock, so two threads adding their first handlers at once
				// cannot both create the state; the second thread sees the connection point the
				// first one stored.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevInputDelegate = p_Delegate;
				// The list keeps a managed reference to every sink, which is how a remove can find
				// its cookie later.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevInput
		//--------------------------------------------------------------------------
		public void remove_DevInput(_DLorviroxusbEvents_DevInputEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Two sinks with equal DevInput delegates cannot be told apart here; the
						// earlier one in the list is the one removed.
						if ((tmpSink.m_DevInputDelegate != null) && tmpSink.m_DevInputDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								// For example, subscribe DevInput X and then remove X: tmpCount is
								// 1, the sink is unadvised, the connection point is released, and
								// the next add of any event calls Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCidData
		//--------------------------------------------------------------------------
		public void add_DevCidData(_DLorviroxusbEvents_DevCidDataEventHandler p_Delegate)
		{
			// The same locking as in every accessor: the lock guards the shared list and the
			// connection point, not the delegate itself.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// The out cookie is written by the COM object and has no meaning until Advise
				// returns successfully, so it is copied only afterwards.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevCidDataDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCidData
		//--------------------------------------------------------------------------
		public void remove_DevCidData(_DLorviroxusbEvents_DevCidDataEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// With a null list the method returns here; otherwise the scan below runs.
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Only the DevCidData slot is compared. To unsubscribe the same delegate
						// from another event, that event's own remove method is needed.
						if ((tmpSink.m_DevCidDataDelegate != null) && tmpSink.m_DevCidDataDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// With the list gone, any later remove for any event returns at
								// the null check until an add creates the list again.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevBell
		//--------------------------------------------------------------------------
		public void add_DevBell(_DLorviroxusbEvents_DevBellEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point here is either the initial state or the result of the
				// last remove; in both cases Init restores a usable connection point and list.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevBellDelegate = p_Delegate;
				// One list entry for each Advise call. Finding a sink by delegate and then ending
				// its connection by cookie depends on this one-to-one pairing.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevBell
		//--------------------------------------------------------------------------
		public void remove_DevBell(_DLorviroxusbEvents_DevBellEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// For example, two DevBell sinks and one DevCallid sink give tmpCount 3.
					// Removing one DevBell sink leaves two and keeps the connection point.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevBellDelegate != null) && tmpSink.m_DevBellDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							// Unadvise is what detaches this sink on the COM side. Removing it
							// from the list alone would leave the connection in place.
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevRecStartEnd
		//--------------------------------------------------------------------------
		public void add_DevRecStartEnd(_DLorviroxusbEvents_DevRecStartEndEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Because Advise is called before the sink is stored, the list never holds an
				// entry without a cookie from a successful Advise.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevRecStartEndDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				// Frees the lock after a successful or a failed subscription alike.
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevRecStartEnd
		//--------------------------------------------------------------------------
		public void remove_DevRecStartEnd(_DLorviroxusbEvents_DevRecStartEndEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					// The loop visits at most tmpCount entries and stops at the first match, so
					// the cost of a remove grows with the sink's position in the shared list.
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevRecStartEndDelegate != null) && tmpSink.m_DevRecStartEndDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							// For example, if this DevRecStartEnd handler is the only
							// subscription, tmpCount is 1 and the connection point is released.
							// With any other event still subscribed, the connection point is kept.
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCallTry
		//--------------------------------------------------------------------------
		public void add_DevCallTry(_DLorviroxusbEvents_DevCallTryEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Subscribing to DevCallTry alone is enough to set up the connection point; no
				// other event has to be subscribed first.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// Filling the DevCallTry slot is what ties this sink to remove_DevCallTry.
				tmpSink.m_DevCallTryDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCallTry
		//--------------------------------------------------------------------------
		public void remove_DevCallTry(_DLorviroxusbEvents_DevCallTryEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Nothing needs releasing when the list is null, since either Init has not run or
				// the last remove already released the connection point.
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Only a handler added through add_DevCallTry can match here. Passing it
						// to another event's remove leaves this sink advised.
						if ((tmpSink.m_DevCallTryDelegate != null) && tmpSink.m_DevCallTryDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCallConnected
		//--------------------------------------------------------------------------
		public void add_DevCallConnected(_DLorviroxusbEvents_DevCallConnectedEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If the previous remove emptied the list, this call rebuilds the state through
				// Init before advising.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// The DevCallConnected slot is the field that remove_DevCallConnected compares.
				tmpSink.m_DevCallConnectedDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCallConnected
		//--------------------------------------------------------------------------
		public void remove_DevCallConnected(_DLorviroxusbEvents_DevCallConnectedEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// For example, the list [DevCallConnected A] gives tmpCount 1: the loop runs
					// once, matches at index 0 and resets the provider.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevCallConnectedDelegate != null) && tmpSink.m_DevCallConnectedDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							// Ends only the connection made by this sink's own Advise; other sinks
							// on the same connection point stay connected.
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevPartnerBye
		//--------------------------------------------------------------------------
		public void add_DevPartnerBye(_DLorviroxusbEvents_DevPartnerByeEventHandler p_Delegate)
		{
			// This lock serializes subscriptions from different threads, so each one gets its own
			// cookie and list position without a race on the list.
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				// Cookie values come from the COM object and are used here only as opaque handles.
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevPartnerByeDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevPartnerBye
		//--------------------------------------------------------------------------
		public void remove_DevPartnerBye(_DLorviroxusbEvents_DevPartnerByeEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Sinks are compared by their DevPartnerBye slot. A match is found even
						// when the caller builds a new delegate instance for the same method and
						// target.
						if ((tmpSink.m_DevPartnerByeDelegate != null) && tmpSink.m_DevPartnerByeDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								// The release comes only after the final Unadvise, so the last
								// sink has been disconnected before the connection point is let
								// go.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevRecStatus
		//--------------------------------------------------------------------------
		public void add_DevRecStatus(_DLorviroxusbEvents_DevRecStatusEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// If Advise fails, the new sink is not referenced by the provider, so nothing
				// needs undoing.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevRecStatusDelegate = p_Delegate;
				// For example, after subscribing DevRecStatus and DevPickup, the list holds two
				// sinks on one connection point.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevRecStatus
		//--------------------------------------------------------------------------
		public void remove_DevRecStatus(_DLorviroxusbEvents_DevRecStatusEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// tmpCount also bounds the loop, so the scan never reads past the entries that
					// existed when this remove started.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevRecStatusDelegate != null) && tmpSink.m_DevRecStatusDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Nulling the list after the release makes later removes take the
								// early-return path.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevPickup
		//--------------------------------------------------------------------------
		public void add_DevPickup(_DLorviroxusbEvents_DevPickupEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Each Advise adds one connection on the COM side, so three adds of DevPickup mean
				// three connections until three removes end them.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevPickupDelegate = p_Delegate;
				// Added only after the cookie and the delegate are set, so every list entry is
				// complete when a remove scans it.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevPickup
		//--------------------------------------------------------------------------
		public void remove_DevPickup(_DLorviroxusbEvents_DevPickupEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Uses the DevPickup slot. The DevPickupDisable event has its own slot and
						// its own remove, so the two are kept apart.
						if ((tmpSink.m_DevPickupDelegate != null) && tmpSink.m_DevPickupDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								// The connection point is released only when no sink of any event
								// remains, not when the last DevPickup handler goes.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevTransfer
		//--------------------------------------------------------------------------
		public void add_DevTransfer(_DLorviroxusbEvents_DevTransferEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// If the container has no connection point for this interface ID, the first add of
				// any event fails here, since Init runs before any sink exists.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevTransferDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevTransfer
		//--------------------------------------------------------------------------
		public void remove_DevTransfer(_DLorviroxusbEvents_DevTransferEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// For example, remove_DevTransfer(H) with H subscribed once to DevTransfer
						// removes that sink; a second call finds no match and returns.
						if ((tmpSink.m_DevTransferDelegate != null) && tmpSink.m_DevTransferDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							// Ending the connection before the release check keeps the last
							// Unadvise ahead of ReleaseComObject.
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevRedial
		//--------------------------------------------------------------------------
		public void add_DevRedial(_DLorviroxusbEvents_DevRedialEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// The handler is stored on its own sink rather than combined into a multicast
				// delegate, so each subscription can be removed on its own by value.
				tmpSink.m_DevRedialDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevRedial
		//--------------------------------------------------------------------------
		public void remove_DevRedial(_DLorviroxusbEvents_DevRedialEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// For example, with the list [DevRedial R1, DevRedial R2], removing R2 gives
					// tmpCount 2 and a match at index 1. The sink is removed and unadvised, and
					// since 2 > 1 the connection point stays for R1.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevRedialDelegate != null) && tmpSink.m_DevRedialDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevDTMFReceiver
		//--------------------------------------------------------------------------
		public void add_DevDTMFReceiver(_DLorviroxusbEvents_DevDTMFReceiverEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// Only the DevDTMFReceiver slot is filled, just as each other add fills only its
				// own slot.
				tmpSink.m_DevDTMFReceiverDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevDTMFReceiver
		//--------------------------------------------------------------------------
		public void remove_DevDTMFReceiver(_DLorviroxusbEvents_DevDTMFReceiverEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// A null slot means the sink belongs to a different event, so the Equals
						// call is skipped for it.
						if ((tmpSink.m_DevDTMFReceiverDelegate != null) && tmpSink.m_DevDTMFReceiverDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevDND
		//--------------------------------------------------------------------------
		public void add_DevDND(_DLorviroxusbEvents_DevDNDEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevDNDDelegate = p_Delegate;
				// The new sink goes to the end of the shared list, behind the sinks of all earlier
				// subscriptions.
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevDND
		//--------------------------------------------------------------------------
		public void remove_DevDND(_DLorviroxusbEvents_DevDNDEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// If the list exists but holds no DevDND sink, the loop passes over every
					// entry without a match and nothing changes.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevDNDDelegate != null) && tmpSink.m_DevDNDDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevErrorCode
		//--------------------------------------------------------------------------
		public void add_DevErrorCode(_DLorviroxusbEvents_DevErrorCodeEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// The sink holds the DevErrorCode handler by reference, which keeps the handler's
				// target object reachable while the sink stays in the list.
				tmpSink.m_DevErrorCodeDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevErrorCode
		//--------------------------------------------------------------------------
		public void remove_DevErrorCode(_DLorviroxusbEvents_DevErrorCodeEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Matching stops at the first equal DevErrorCode delegate in list order,
						// which is the earliest subscription of it that is still active.
						if ((tmpSink.m_DevErrorCodeDelegate != null) && tmpSink.m_DevErrorCodeDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								// For example, removing the only DevErrorCode handler while a
								// DevVolume handler remains gives tmpCount 2, so this release is
								// skipped.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevMissedCall
		//--------------------------------------------------------------------------
		public void add_DevMissedCall(_DLorviroxusbEvents_DevMissedCallEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Whether Init runs depends only on the shared state, not on which event is being
				// subscribed.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevMissedCallDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevMissedCall
		//--------------------------------------------------------------------------
		public void remove_DevMissedCall(_DLorviroxusbEvents_DevMissedCallEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Only the DevMissedCall slot is compared; sinks holding the same handler
						// for other events stay connected.
						if ((tmpSink.m_DevMissedCallDelegate != null) && tmpSink.m_DevMissedCallDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							// Unadvise uses the cookie this sink received in add_DevMissedCall.
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCallid
		//--------------------------------------------------------------------------
		public void add_DevCallid(_DLorviroxusbEvents_DevCallidEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Advise on the shared connection point. Several sinks, one for each subscription,
				// can be connected at the same time.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevCallidDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCallid
		//--------------------------------------------------------------------------
		public void remove_DevCallid(_DLorviroxusbEvents_DevCallidEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// For example, one DevCallid sink C and one DevBellCnt sink D give tmpCount 2,
					// so removing C keeps the connection point for D.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevCallidDelegate != null) && tmpSink.m_DevCallidDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevBellCnt
		//--------------------------------------------------------------------------
		public void add_DevBellCnt(_DLorviroxusbEvents_DevBellCntEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// DevBellCnt has a slot of its own, separate from DevBell's, and remove_DevBellCnt
				// compares only this one.
				tmpSink.m_DevBellCntDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevBellCnt
		//--------------------------------------------------------------------------
		public void remove_DevBellCnt(_DLorviroxusbEvents_DevBellCntEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// For example, a handler added twice to DevBellCnt needs two remove calls;
						// the first removes the earlier sink and stops.
						if ((tmpSink.m_DevBellCntDelegate != null) && tmpSink.m_DevBellCntDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCallCodec
		//--------------------------------------------------------------------------
		public void add_DevCallCodec(_DLorviroxusbEvents_DevCallCodecEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// DevCallCodec, DevSelectCodec and DevRecCodec each have their own slot and are
				// matched separately.
				tmpSink.m_DevCallCodecDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCallCodec
		//--------------------------------------------------------------------------
		public void remove_DevCallCodec(_DLorviroxusbEvents_DevCallCodecEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevCallCodecDelegate != null) && tmpSink.m_DevCallCodecDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							// This releases only the provider's reference to the connection point.
							// The container reference kept by the constructor is left as it is.
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevMicMute
		//--------------------------------------------------------------------------
		public void add_DevMicMute(_DLorviroxusbEvents_DevMicMuteEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// After a full unsubscribe the container from the constructor is still held, which
				// is what lets Init find the connection point again here.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevMicMuteDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevMicMute
		//--------------------------------------------------------------------------
		public void remove_DevMicMute(_DLorviroxusbEvents_DevMicMuteEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevMicMuteDelegate != null) && tmpSink.m_DevMicMuteDelegate.Equals(p_Delegate))
						{
							// For example, with [DevMicMute M, DevHold H], removing M takes index
							// 0 and H moves to index 0. The break keeps the loop from reading
							// index 1, which no longer exists.
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevHold
		//--------------------------------------------------------------------------
		public void add_DevHold(_DLorviroxusbEvents_DevHoldEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// A second DevHold subscription while the first is still active simply advises
				// another sink; there is no duplicate check.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevHoldDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevHold
		//--------------------------------------------------------------------------
		public void remove_DevHold(_DLorviroxusbEvents_DevHoldEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevHoldDelegate != null) && tmpSink.m_DevHoldDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							// When tmpCount is greater than 1 the connection point stays, because
							// other sinks are still advised on it.
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevVolume
		//--------------------------------------------------------------------------
		public void add_DevVolume(_DLorviroxusbEvents_DevVolumeEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Advise can be called many times on the same connection point, and each call
				// returns its own cookie for its connection.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevVolumeDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevVolume
		//--------------------------------------------------------------------------
		public void remove_DevVolume(_DLorviroxusbEvents_DevVolumeEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					// For example, removing a DevVolume handler that was never added scans every
					// entry and leaves the list, the cookies and the connection point unchanged.
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevVolumeDelegate != null) && tmpSink.m_DevVolumeDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevRejectCall
		//--------------------------------------------------------------------------
		public void add_DevRejectCall(_DLorviroxusbEvents_DevRejectCallEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// The DevRejectCall handler is the value that remove_DevRejectCall later compares
				// against.
				tmpSink.m_DevRejectCallDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevRejectCall
		//--------------------------------------------------------------------------
		public void remove_DevRejectCall(_DLorviroxusbEvents_DevRejectCallEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevRejectCallDelegate != null) && tmpSink.m_DevRejectCallDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								// Reached only when this remove ends the final subscription of any
								// event.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCallForward
		//--------------------------------------------------------------------------
		public void add_DevCallForward(_DLorviroxusbEvents_DevCallForwardEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// No extra setup is needed for each event, since all events share the connection
				// point Init found.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevCallForwardDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCallForward
		//--------------------------------------------------------------------------
		public void remove_DevCallForward(_DLorviroxusbEvents_DevCallForwardEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// For example, a handler F subscribed to both DevCallForward and
						// DevCallState stays on DevCallState after this remove, since only the
						// DevCallForward slot is checked.
						if ((tmpSink.m_DevCallForwardDelegate != null) && tmpSink.m_DevCallForwardDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevCallState
		//--------------------------------------------------------------------------
		public void add_DevCallState(_DLorviroxusbEvents_DevCallStateEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// This subscription fills only the DevCallState slot of the sink.
				tmpSink.m_DevCallStateDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevCallState
		//--------------------------------------------------------------------------
		public void remove_DevCallState(_DLorviroxusbEvents_DevCallStateEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevCallStateDelegate != null) && tmpSink.m_DevCallStateDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Clearing the list together with the connection point keeps the
								// two in step for the next Init.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevFTPInfo
		//--------------------------------------------------------------------------
		public void add_DevFTPInfo(_DLorviroxusbEvents_DevFTPInfoEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Each Advise happens under the provider lock, so subscriptions reach the COM
				// object in the same order they are appended to the list.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevFTPInfoDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevFTPInfo
		//--------------------------------------------------------------------------
		public void remove_DevFTPInfo(_DLorviroxusbEvents_DevFTPInfoEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// The matching sink is found by its DevFTPInfo slot; its cookie then
						// identifies the connection to end.
						if ((tmpSink.m_DevFTPInfoDelegate != null) && tmpSink.m_DevFTPInfoDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevPickupDisable
		//--------------------------------------------------------------------------
		public void add_DevPickupDisable(_DLorviroxusbEvents_DevPickupDisableEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// A slot separate from DevPickup's, so a handler added here can be removed only
				// through remove_DevPickupDisable.
				tmpSink.m_DevPickupDisableDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevPickupDisable
		//--------------------------------------------------------------------------
		public void remove_DevPickupDisable(_DLorviroxusbEvents_DevPickupDisableEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevPickupDisableDelegate != null) && tmpSink.m_DevPickupDisableDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							// For example, if this DevPickupDisable sink is the only one left,
							// tmpCount is 1 and the provider returns to its unsubscribed state.
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevRecPath
		//--------------------------------------------------------------------------
		public void add_DevRecPath(_DLorviroxusbEvents_DevRecPathEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// This null test is what stops Init from running while subscriptions exist.
				// Running it then would replace the list and lose the cookies of the sinks already
				// advised.
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevRecPathDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevRecPath
		//--------------------------------------------------------------------------
		public void remove_DevRecPath(_DLorviroxusbEvents_DevRecPathEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// The DevRecPath slot alone decides the match.
						if ((tmpSink.m_DevRecPathDelegate != null) && tmpSink.m_DevRecPathDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				// Releases the lock on the way out, whether or not a match was found.
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevUpdateFW
		//--------------------------------------------------------------------------
		public void add_DevUpdateFW(_DLorviroxusbEvents_DevUpdateFWEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				// Advise receives the sink as the object for this connection; a later Unadvise
				// with the returned cookie ends it.
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				tmpSink.m_DevUpdateFWDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevUpdateFW
		//--------------------------------------------------------------------------
		public void remove_DevUpdateFW(_DLorviroxusbEvents_DevUpdateFWEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						if ((tmpSink.m_DevUpdateFWDelegate != null) && tmpSink.m_DevUpdateFWDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							// For example, with one sink for DevUpdateFW and one for
							// DevAbandOnCall, removing the DevUpdateFW one sees tmpCount 2. The
							// release waits until the DevAbandOnCall handler is removed too.
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  add_DevAbandOnCall
		//--------------------------------------------------------------------------
		public void add_DevAbandOnCall(_DLorviroxusbEvents_DevAbandOnCallEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();

				_DLorviroxusbEvents_SinkHelper tmpSink = new _DLorviroxusbEvents_SinkHelper();
				int tmpCookie;
				m_ConnectionPoint.Advise(tmpSink, out tmpCookie);
				tmpSink.m_dwCookie = tmpCookie;
				// As in every other add, this is the only delegate slot the provider sets on the
				// new sink.
				tmpSink.m_DevAbandOnCallDelegate = p_Delegate;
				m_aEventSinkHelpers.Add(tmpSink);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  remove_DevAbandOnCall
		//--------------------------------------------------------------------------
		public void remove_DevAbandOnCall(_DLorviroxusbEvents_DevAbandOnCallEventHandler p_Delegate)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int tmpCount = m_aEventSinkHelpers.Count;
					for(int tmpLcv = 0; tmpLcv < tmpCount; tmpLcv++)
					{
						_DLorviroxusbEvents_SinkHelper tmpSink = (_DLorviroxusbEvents_SinkHelper) m_aEventSinkHelpers[tmpLcv];
						// Only a delegate added through add_DevAbandOnCall can match this slot.
						if ((tmpSink.m_DevAbandOnCallDelegate != null) && tmpSink.m_DevAbandOnCallDelegate.Equals(p_Delegate))
						{
							m_aEventSinkHelpers.RemoveAt(tmpLcv);
							m_ConnectionPoint.Unadvise(tmpSink.m_dwCookie);
							if (tmpCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// After the final remove the provider holds only the container
								// reference, and a further add starts again from Init.
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		//--------------------------------------------------------------------------
		//  _DLorviroxusbEvents_EventProvider  - Constructor
		//--------------------------------------------------------------------------
		public _DLorviroxusbEvents_EventProvider (Object pContainer)
		{
			// Takes the COM object as Object and keeps its connection-point container; nothing
			// else is set up until the first add. An object that does not implement
			// IConnectionPointContainer makes this cast throw InvalidCastException. A null object
			// is stored as null and surfaces as a NullReferenceException in Init on the first add.
			m_ConnectionPointContainer = (IConnectionPointContainer) pContainer;
		}

		//--------------------------------------------------------------------------
		//  Dispose
		//--------------------------------------------------------------------------
		public void Dispose()
		{
			// Runs the class's Finalize method directly, so its cleanup happens at a known time
			// rather than on the finalizer thread.
			Finalize();
			// Since that cleanup has just run, the pending finalization is cancelled so it does
			// not run a second time.
			GC.SuppressFinalize(this);
		}
	}
}
