namespace K3AloneFindValue {
    
    /// <summary>
    /// The part of the provider that C# cannot take from add_*/remove_* alone: the events of
    /// __SoftLock_Event, and the cleanup that Dispose runs.
    /// </summary>
    internal sealed partial class __SoftLock_EventProvider {
        
        /// <summary>
        /// Explicit, because an event named Registration would reserve the names of the existing
        /// add_Registration and remove_Registration.
        /// </summary>
        event __SoftLock_RegistrationEventHandler __SoftLock_Event.Registration {
            add { this.add_Registration(value); }
            remove { this.remove_Registration(value); }
        }
        
        event __SoftLock_TransferenceEventHandler __SoftLock_Event.Transference {
            add { this.add_Transference(value); }
            remove { this.remove_Transference(value); }
        }
        
        event __SoftLock_InvalidDateEventHandler __SoftLock_Event.InvalidDate {
            add { this.add_InvalidDate(value); }
            remove { this.remove_InvalidDate(value); }
        }
        
        /// <summary>
        /// Unadvises every helper still in the list and releases the connection point, under the
        /// same lock as add and remove. Being cleanup, it swallows what the component throws.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    foreach (__SoftLock_SinkHelper tmpSinkHelper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
