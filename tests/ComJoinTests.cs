/*
 * Checks, for each coclass interface, dual interface and class triple, that the interface's
 * CoClass attribute names the class, that both interfaces share one Guid, and that each plain
 * public method declared on the class has the same DispId as its namesake on the dual interface.
 */
namespace K3AloneFindValue.Tests {
    
    public class ComJoinTests {
        
        /// <summary>
        /// The runtime makes the class that CoClass names and routes late-bound calls by DispId, so
        /// a wrong Guid, CoClass or DispId sends a caller's call to the wrong place.
        /// </summary>
        [Xunit.Theory]
        [Xunit.InlineData(typeof(LockS), typeof(_LockS), typeof(LockSClass))]
        [Xunit.InlineData(typeof(SoftLock), typeof(_SoftLock), typeof(SoftLockClass))]
        public void CoClassInterfaceNamesItsClassAndEachMethodKeepsItsDispId(System.Type coClassInterface, System.Type dualInterface, System.Type coClass) {
            // Without a CoClass attribute this is null, so the next line ends the test with a
            // NullReferenceException.
            System.Runtime.InteropServices.CoClassAttribute named = ((System.Runtime.InteropServices.CoClassAttribute)(System.Attribute.GetCustomAttribute(coClassInterface, typeof(System.Runtime.InteropServices.CoClassAttribute))));
            Xunit.Assert.Equal(coClass, named.CoClass);
            Xunit.Assert.Equal(dualInterface.GUID, coClassInterface.GUID);
            System.Reflection.MethodInfo[] methods = coClass.GetMethods((System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // IsSpecialName drops property accessors and event add and remove methods, leaving
            // only ordinary methods to compare.
            foreach (System.Reflection.MethodInfo method in System.Array.FindAll(methods, m => (m.IsSpecialName == false))) {
                // Looked up by name alone, so an overloaded name raises AmbiguousMatchException.
                System.Reflection.MethodInfo declared = dualInterface.GetMethod(method.Name);
                Xunit.Assert.Equal(System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Runtime.InteropServices.DispIdAttribute>(declared).Value, System.Reflection.CustomAttributeExtensions.GetCustomAttribute<System.Runtime.InteropServices.DispIdAttribute>(method).Value);
            }
        }
    }
}
