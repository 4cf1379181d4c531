/*
 * Builds the event provider the way the runtime does for a SoftLock object, over the stub
 * component, and checks the event path from outside. The checks cover handlers reached through the
 * component's raise methods, by-ref values flowing back, connection counts after add and remove,
 * and cleanup on Dispose.
 */
namespace K3AloneFindValue.Tests {
    
    public class SoftLockEventTests {
        
        private readonly K3AloneFindValue.Stubs.SoftLockEventSource component = new K3AloneFindValue.Stubs.SoftLockEventSource();
        
        /// <summary>
        /// xUnit makes a new instance for each fact, so every test starts with its own provider and
        /// a component with no connections.
        /// </summary>
        private readonly __SoftLock_Event events;
        
        /// <summary>
        /// Made as the runtime makes it for a SoftLock object: the provider that __SoftLock_Event's
        /// ComEventInterface names, over the component.
        /// </summary>
        public SoftLockEventTests() {
            System.Runtime.InteropServices.ComEventInterfaceAttribute named = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(typeof(__SoftLock_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute))));
            this.events = ((__SoftLock_Event)(System.Activator.CreateInstance(named.EventProvider, this.component)));
        }
        
        [Xunit.Fact]
        public void EachHandlerGetsItsOwnEventAndItsByRefChangesReachTheComponent() {
            System.Collections.Generic.List<string> calls = new System.Collections.Generic.List<string>();
            // Setting the flag to false is what makes RaiseRegistration(true) return false, since
            // the stub hands back the flag as the sinks left it.
            this.events.Registration += (ref bool success) => {
                calls.Add("Registration " + success);
                success = false;
            };
            this.events.Transference += (ref bool success, ref string key) => {
                calls.Add("Transference " + success + " " + key);
                success = true;
                key = "returned";
            };
            this.events.InvalidDate += () => calls.Add("InvalidDate");
            
            Xunit.Assert.False(this.component.RaiseRegistration(true));
            Xunit.Assert.Equal(new string[] { "Registration True" }, calls);
            // The handler turns false and "sent" into true and "returned", and both changes arrive
            // here through the refs.
            bool wasSuccessful = false;
            string liberationKey = "sent";
            this.component.RaiseTransference(ref wasSuccessful, ref liberationKey);
            Xunit.Assert.True(wasSuccessful);
            Xunit.Assert.Equal("returned", liberationKey);
            this.component.RaiseInvalidDate();
            // Each handler ran once and only for its own event.
            Xunit.Assert.Equal(new string[] { "Registration True", "Transference False sent", "InvalidDate" }, calls);
        }
        
        /// <summary>
        /// Every add is its own connection; a remove takes one, and only of a handler that was added.
        /// </summary>
        [Xunit.Fact]
        public void RemoveTakesOneConnectionOfAnAddedHandlerOnly() {
            int calls = 0;
            __SoftLock_InvalidDateEventHandler handler = () => calls = (calls + 1);
            // Removing a handler that was never added leaves the count at zero.
            this.events.InvalidDate -= handler;
            Xunit.Assert.Equal(0, this.component.ConnectionCount);
            // Adding the same delegate twice makes two connections, so one raise counts 2.
            this.events.InvalidDate += handler;
            this.events.InvalidDate += handler;
            this.component.RaiseInvalidDate();
            Xunit.Assert.Equal(2, calls);
            // These new lambdas match nothing that was added, so both connections stay.
            this.events.InvalidDate -= () => { };
            this.events.Registration -= (ref bool success) => { };
            Xunit.Assert.Equal(2, this.component.ConnectionCount);
            // Takes one of the two connections, so the next raise brings calls from 2 to 3.
            this.events.InvalidDate -= handler;
            Xunit.Assert.Equal(1, this.component.ConnectionCount);
            this.component.RaiseInvalidDate();
            Xunit.Assert.Equal(3, calls);
        }
        
        [Xunit.Fact]
        public void DisposeLeavesTheComponentWithNoConnection() {
            this.events.Registration += (ref bool success) => success = false;
            this.events.InvalidDate += () => { };
            ((System.IDisposable)(this.events)).Dispose();
            Xunit.Assert.Equal(0, this.component.ConnectionCount);
            // With no sink left, the flag comes back unchanged as true.
            Xunit.Assert.True(this.component.RaiseRegistration(true));
        }
    }
}
