// Stand-in for the soft-lock COM component's event source, for machines without COM. It is not
// the component: it only keeps the sinks advised at its __SoftLock connection point and raises the
// three events to them, so that the library's event path runs here.
namespace K3AloneFindValue.Stubs {
    
    public sealed class SoftLockEventSource : System.Runtime.InteropServices.ComTypes.IConnectionPointContainer, System.Runtime.InteropServices.ComTypes.IConnectionPoint {
        
        /// <summary>
        /// CONNECT_E_NOCONNECTION, what a component answers for an interface it has no connection
        /// point for.
        /// </summary>
        private const int NoConnection = unchecked((int)0x80040200);
        
        /// <summary>
        /// Sorted by cookie, so sinks are called in the order they were advised.
        /// </summary>
        private readonly System.Collections.Generic.SortedDictionary<int, __SoftLock> m_Sinks = new System.Collections.Generic.SortedDictionary<int, __SoftLock>();
        
        private int m_LastCookie;
        
        public int ConnectionCount {
            get { return this.m_Sinks.Count; }
        }
        
        public void FindConnectionPoint(ref System.Guid riid, out System.Runtime.InteropServices.ComTypes.IConnectionPoint ppCP) {
            if ((riid != typeof(__SoftLock).GUID)) {
                throw new System.Runtime.InteropServices.COMException("No connection point for " + riid, NoConnection);
            }
            ppCP = this;
        }
        
        public void Advise(object pUnkSink, out int pdwCookie) {
            this.m_LastCookie = (this.m_LastCookie + 1);
            this.m_Sinks.Add(this.m_LastCookie, ((__SoftLock)(pUnkSink)));
            pdwCookie = this.m_LastCookie;
        }
        
        public void Unadvise(int dwCookie) {
            if ((this.m_Sinks.Remove(dwCookie) == false)) {
                throw new System.Runtime.InteropServices.COMException("No connection " + dwCookie, NoConnection);
            }
        }
        
        /// <summary>
        /// Returns the flag as the sinks left it.
        /// </summary>
        public bool RaiseRegistration(bool wasSuccessful) {
            foreach (__SoftLock sink in this.Sinks()) {
                sink.Registration(ref wasSuccessful);
            }
            return wasSuccessful;
        }
        
        public void RaiseTransference(ref bool wasSuccessful, ref string liberationKey) {
            foreach (__SoftLock sink in this.Sinks()) {
                sink.Transference(ref wasSuccessful, ref liberationKey);
            }
        }
        
        public void RaiseInvalidDate() {
            foreach (__SoftLock sink in this.Sinks()) {
                sink.InvalidDate();
            }
        }
        
        /// <summary>
        /// A copy, so that a handler may unsubscribe while the event is raised.
        /// </summary>
        private System.Collections.Generic.List<__SoftLock> Sinks() {
            return new System.Collections.Generic.List<__SoftLock>(this.m_Sinks.Values);
        }
        
        public void EnumConnectionPoints(out System.Runtime.InteropServices.ComTypes.IEnumConnectionPoints ppEnum) {
            throw new System.NotSupportedException();
        }
        
        public void GetConnectionInterface(out System.Guid pIID) {
            throw new System.NotSupportedException();
        }
        
        public void GetConnectionPointContainer(out System.Runtime.InteropServices.ComTypes.IConnectionPointContainer ppCPC) {
            throw new System.NotSupportedException();
        }
        
        public void EnumConnections(out System.Runtime.InteropServices.ComTypes.IEnumConnections ppEnum) {
            throw new System.NotSupportedException();
        }
    }
}
