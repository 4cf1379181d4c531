namespace K3AloneFindValue.Example {
    
    /// <summary>
    /// Subscribes to the soft lock's events over the stand-in component, as a caller of a SoftLock
    /// object does, and prints what crosses in each direction.
    /// Usage: Example &lt;success flag: true|false&gt; &lt;liberation key&gt;
    /// </summary>
    public static class Program {
        
        public static int Main(string[] args) {
            if ((args.Length != 2)) {
                System.Console.Error.WriteLine("usage: Example <true|false> <liberation key>");
                return 2;
            }
            bool wasSuccessful = bool.Parse(args[0]);
            string liberationKey = args[1];
            K3AloneFindValue.Stubs.SoftLockEventSource component = new K3AloneFindValue.Stubs.SoftLockEventSource();
            // The runtime's part for a SoftLock object: the provider that __SoftLock_Event names.
            System.Runtime.InteropServices.ComEventInterfaceAttribute named = ((System.Runtime.InteropServices.ComEventInterfaceAttribute)(System.Attribute.GetCustomAttribute(typeof(__SoftLock_Event), typeof(System.Runtime.InteropServices.ComEventInterfaceAttribute))));
            __SoftLock_Event events = ((__SoftLock_Event)(System.Activator.CreateInstance(named.EventProvider, component)));
            // Each handler answers by changing what it got, so the output shows it going back.
            __SoftLock_RegistrationEventHandler onRegistration = (ref bool success) => {
                System.Console.WriteLine("Registration handler got " + success);
                success = (success == false);
            };
            events.Registration += onRegistration;
            events.Transference += (ref bool success, ref string key) => {
                System.Console.WriteLine("Transference handler got " + success + ", " + key);
                success = (success == false);
                key = key.ToUpperInvariant();
            };
            events.InvalidDate += () => System.Console.WriteLine("InvalidDate handler called");
            Raise(component, wasSuccessful, liberationKey);
            events.Registration -= onRegistration;
            System.Console.WriteLine("Registration handler removed; " + component.ConnectionCount + " connections left");
            Raise(component, wasSuccessful, liberationKey);
            ((System.IDisposable)(events)).Dispose();
            System.Console.WriteLine("Disposed; " + component.ConnectionCount + " connections left");
            return 0;
        }
        
        private static void Raise(K3AloneFindValue.Stubs.SoftLockEventSource component, bool wasSuccessful, string liberationKey) {
            System.Console.WriteLine("Registration came back " + component.RaiseRegistration(wasSuccessful));
            component.RaiseTransference(ref wasSuccessful, ref liberationKey);
            System.Console.WriteLine("Transference came back " + wasSuccessful + ", " + liberationKey);
            component.RaiseInvalidDate();
        }
    }
}
