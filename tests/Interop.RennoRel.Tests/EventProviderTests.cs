using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using RennoRel;
using RennoRel.Stubs;
using Xunit;

public class EventProviderTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test gets its own control and an
    /// empty received list.
    /// </summary>
    private readonly Lorviroxusb control = new Lorviroxusb();
    private readonly List<string> received = new List<string>();

    // What the runtime does for a caller: create the provider that the event interface names.
    private static _DLorviroxusbEvents_Event Provider(Lorviroxusb control)
    {
        var attribute = typeof(_DLorviroxusbEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        return (_DLorviroxusbEvents_Event)Activator.CreateInstance(attribute.EventProvider, control);
    }

    private void Bell(short a) => received.Add("bell " + a);
    private void OtherBell(short a) => received.Add("other bell " + a);
    private void BellCount(short a) => received.Add("count " + a);

    private static void Record(List<string> log, string name, object[] args) => log.Add(name + "(" + string.Join(",", args) + ")");

    [Fact]
    public void Every_event_reaches_its_own_handler_with_its_arguments_in_order()
    {
        var events = Provider(control);
        MethodInfo record = typeof(EventProviderTests).GetMethod(nameof(Record), BindingFlags.NonPublic | BindingFlags.Static);
        foreach (EventInfo e in typeof(_DLorviroxusbEvents_Event).GetEvents())
        {
            // A handler of the event's own delegate type that logs the event's name and arguments.
            var parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            // Each argument is boxed to object so that short and string parameters alike fit
            // Record's object array.
            var args = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            var body = Expression.Call(record, Expression.Constant(received), Expression.Constant(e.Name), args);
            e.AddEventHandler(events, Expression.Lambda(e.EventHandlerType, body, parameters).Compile());
        }

        int next = 0;
        foreach (MethodInfo method in typeof(_DLorviroxusbEvents).GetMethods())
        {
            // Short parameters get the next number and all others a string built from it, so every
            // argument in the run is distinct. For example, with next at 4, a (short, string)
            // method gets 5 and "s6".
            object[] args = method.GetParameters().Select(p => p.ParameterType == typeof(short) ? (object)(short)++next : "s" + ++next).ToArray();
            received.Clear();
            control.Raise(sink => method.Invoke(sink, args));
            // Exactly one entry, named after the sink method, shows the event reached the handler
            // of the event with the same name and no other, with its arguments in order.
            Assert.Equal(new[] { method.Name + "(" + string.Join(",", args) + ")" }, received);
        }
    }

    [Fact]
    public void A_handler_may_subscribe_to_another_event_while_an_event_is_raised()
    {
        var events = Provider(control);
        events.DevBell += a => events.DevBellCnt += BellCount;

        // The first raise fires only DevBell, whose handler adds BellCount to DevBellCnt. The
        // second raise then reaches BellCount exactly once.
        control.Raise(sink => sink.DevBell(1));
        control.Raise(sink => sink.DevBellCnt(2));

        Assert.Equal(new[] { "count 2" }, received);
    }

    [Fact]
    public void Removing_a_handler_stops_it_and_leaves_the_other_handler_of_that_event()
    {
        var events = Provider(control);
        events.DevBell += Bell;
        events.DevBell += OtherBell;

        events.DevBell -= Bell;
        control.Raise(sink => sink.DevBell(3));

        Assert.Equal(new[] { "other bell 3" }, received);
    }

    [Fact]
    public void Removing_a_handler_that_is_not_subscribed_to_that_event_changes_nothing()
    {
        var events = Provider(control);
        events.DevBell -= Bell;
        events.DevBell += OtherBell;
        events.DevBellCnt += BellCount;

        // Bell was never added, and BellCount fits the DevBell delegate but is subscribed only to
        // DevBellCnt, so neither removal touches a subscribed handler.
        events.DevBell -= Bell;
        events.DevBell -= BellCount;
        control.Raise(sink => { sink.DevBell(1); sink.DevBellCnt(2); });

        Assert.Equal(new[] { "other bell 1", "count 2" }, received);
    }

    [Fact]
    public void Dispose_unadvises_every_sink()
    {
        ((IDisposable)Provider(new Lorviroxusb())).Dispose();
        // The provider disposed above belongs to a separate control and has no handlers, and the
        // test fails if that Dispose throws.
        var events = Provider(control);
        events.DevBell += Bell;
        events.DevBellCnt += BellCount;

        ((IDisposable)events).Dispose();
        control.Raise(sink => { sink.DevBell(1); sink.DevBellCnt(2); });

        Assert.Empty(received);
    }
}
