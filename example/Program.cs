using System;
using System.Reflection;
using System.Runtime.InteropServices;
using RennoRel;
using RennoRel.Stubs;

// The stand-in control, and its event provider as the runtime creates it for a caller on Windows.
var control = new Lorviroxusb();
var attribute = typeof(_DLorviroxusbEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
// This is the runtime's own lookup: the interface's attribute names the provider type, which is
// built with the control as its one constructor argument.
var events = (_DLorviroxusbEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);

// Kept in a variable so the same delegate instance can be removed later, since a new identical
// lambda would not match.
_DLorviroxusbEvents_DevBellEventHandler logBell = a => Console.WriteLine($"  log: bell {a}");
events.DevConnect += (a, b, c, d, e) => Console.WriteLine($"  connected: {a} {b} {c} {d} {e}");
events.DevBell += a => Console.WriteLine($"  ringing: {a}");
events.DevBell += logBell;
events.DevCallid += a => Console.WriteLine($"  caller id: {a}");
events.DevHook += a => Console.WriteLine($"  hook: {a}");
events.DevRecStartEnd += (a, b) => Console.WriteLine($"  recording: {a} {b}");

Console.WriteLine("A call:");
control.Raise(sink => sink.DevConnect(1, "b", "c", "d", "e"));
control.Raise(sink => sink.DevBell(1));
control.Raise(sink => sink.DevCallid("5551234"));
control.Raise(sink => sink.DevHook(1));
control.Raise(sink => sink.DevRecStartEnd(1, 0));
control.Raise(sink => sink.DevRecStartEnd(0, 0));

Console.WriteLine("After removing the log handler of DevBell:");
events.DevBell -= logBell;
control.Raise(sink => sink.DevBell(2));

Console.WriteLine("After Dispose:");
((IDisposable)events).Dispose();
control.Raise(sink => sink.DevBell(3));
Console.WriteLine("  (nothing arrives)");
