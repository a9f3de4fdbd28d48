/*
 * Checks that the event provider named on _IWalletEvents_Event, built over a WalletEventSource,
 * passes each RaiseStateChanged to every handler still subscribed.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Interop.coineng;
using Xunit;

public class WalletEventsTests
{
    [Fact]
    public void StateChangedReachesEachSubscribedHandlerUntilItIsRemoved()
    {
        // The runtime's part: the provider named by _IWalletEvents_Event, created with the engine's object.
        WalletEventSource engine = new WalletEventSource();
        ComEventInterfaceAttribute attribute = typeof(_IWalletEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
        _IWalletEvents_Event events = (_IWalletEvents_Event)Activator.CreateInstance(attribute.EventProvider, engine);
        int first = 0, second = 0;
        _IWalletEvents_OnStateChangedEventEventHandler firstHandler = () => first++;
        _IWalletEvents_OnStateChangedEventEventHandler secondHandler = () => second++;

        events.OnStateChangedEvent += firstHandler;
        events.OnStateChangedEvent += secondHandler;
        engine.RaiseStateChanged();
        events.OnStateChangedEvent -= firstHandler;
        engine.RaiseStateChanged();
        // A new lambda is a different delegate from firstHandler, so this removal matches nothing
        // and the third raise still reaches secondHandler. That leaves first at 1 and second at 3.
        events.OnStateChangedEvent -= () => first++;
        engine.RaiseStateChanged();

        Assert.Equal(1, first);
        Assert.Equal(3, second);
    }
}
