/*
 * Declares the managed COM interop surface for two components: a licence object reached through
 * _LockS, and a soft lock reached through _SoftLock that also raises three events through the
 * __SoftLock dispatch source interface. Calls on LockSClass and SoftLockClass are extern, and the
 * runtime sends them to the COM object. For events, __SoftLock_Event is mapped to
 * __SoftLock_EventProvider. When the first handler is added, the provider finds the component's
 * __SoftLock connection point and advises one __SoftLock_SinkHelper per handler, and each sink
 * forwards incoming calls to the one delegate it holds. Removing the last handler unadvises and
 * releases the connection point, so the next add starts again with Init.
 */
namespace K3AloneFindValue {
    
    
    /// <summary>
    /// Sink handed to IConnectionPoint.Advise, so the component calls it through __SoftLock. Each
    /// instance gets one delegate, set by the add_ method that created it, plus the cookie returned
    /// by Advise, which the matching remove_ method passes to Unadvise. Every sink is advised on
    /// the same connection point, so each event the component fires reaches every sink. Only the
    /// sinks whose field for that event is non-null pass it on. ClassInterfaceType.None keeps COM
    /// from seeing any interface here other than __SoftLock.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __SoftLock_SinkHelper : __SoftLock {
        
        /// <summary>
        /// Set only on sinks made by add_Registration, and remove_Registration matches handlers
        /// against it with Equals; on sinks made for the other two events it stays null.
        /// </summary>
        public __SoftLock_RegistrationEventHandler m_RegistrationDelegate;
        
        public __SoftLock_TransferenceEventHandler m_TransferenceDelegate;
        
        public __SoftLock_InvalidDateEventHandler m_InvalidDateDelegate;
        
        /// <summary>
        /// Written by Advise through its out parameter and identifies this sink's connection; it is
        /// zero until Advise returns.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the component; the ref parameter lets the handler change wasSuccessful and
        /// have the new value go back to the caller. On a sink made for another event the delegate
        /// is null, so the call does nothing.
        /// </summary>
        public void Registration(ref bool wasSuccessful) {
            if ((this.m_RegistrationDelegate != null)) {
                this.m_RegistrationDelegate(ref wasSuccessful);
            }
        }
        
        /// <summary>
        /// Both values are passed by ref, so the handler can replace wasSuccessful and
        /// liberationKey; the key crosses COM as a BSTR, as the __SoftLock declaration states.
        /// </summary>
        public void Transference(ref bool wasSuccessful, ref string liberationKey) {
            if ((this.m_TransferenceDelegate != null)) {
                this.m_TransferenceDelegate(ref wasSuccessful, ref liberationKey);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a handler can only react; a sink without this
        /// delegate ignores the call.
        /// </summary>
        public void InvalidDate() {
            if ((this.m_InvalidDateDelegate != null)) {
                this.m_InvalidDateDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates sinks. Every delegate starts null and
        /// the cookie starts at zero until the add_ method advises the sink and assigns its one
        /// handler.
        /// </summary>
        internal __SoftLock_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_RegistrationDelegate = null;
            this.m_TransferenceDelegate = null;
            this.m_InvalidDateDelegate = null;
        }
    }
    
    internal sealed partial class __SoftLock_EventProvider : __SoftLock_Event, System.IDisposable {
        
        /// <summary>
        /// The component itself, cast in the constructor and read only by Init to look up the
        /// __SoftLock connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One sink per handler currently added, in order of adding. It is null before the first
        /// add and again after the last removal, which is why every remove_ method checks it for
        /// null first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value means the provider is not connected; each add_ method tests this and calls
        /// Init before advising.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point by the GUID declared on __SoftLock and starts an empty
        /// sink list. The list is created after the lookup, so if FindConnectionPoint throws, no
        /// list is made and the add_ call fails without advising.
        /// </summary>
        private void Init() {
            System.Guid tmpIID;
            tmpIID = typeof(__SoftLock).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Holds a monitor on this provider for the whole call, so adds and removes from different
        /// threads do not interleave on the list and the connection point. Each call makes a new
        /// sink: adding the same handler twice gives two sinks and two calls per event, and one
        /// remove_Registration then takes away only one of them.
        /// </summary>
        public void add_Registration(__SoftLock_RegistrationEventHandler
                    handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    // Lazy connection: the component is not asked for its connection point until
                    // the first handler of any of the three events arrives.
                    this.Init();
                }
                __SoftLock_SinkHelper tmpSinkHelper = new __SoftLock_SinkHelper();
                // Advise runs before the handler is stored. If it throws, the sink is never added
                // to the list, and the finally block still releases the monitor.
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                // An event fired between Advise and this assignment finds a null delegate and is
                // ignored.
                tmpSinkHelper.m_RegistrationDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans the list from the start for the first sink whose Registration delegate equals
        /// handler, and removes only that sink. If the list is null, or no sink matches, the method
        /// does nothing. Sinks made for Transference or InvalidDate are skipped because their
        /// Registration field is null.
        /// </summary>
        public void remove_Registration(__SoftLock_RegistrationEventHandler
                    handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // A snapshot of the count taken before any removal. The loop breaks right
                    // after RemoveAt, so the snapshot is never used to index the shrunken list.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int helperNum = 0;
                    if ((0 < helperCount)) {
                        do {
                            __SoftLock_SinkHelper tmpSinkHelper = ((__SoftLock_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                            if (((tmpSinkHelper.m_RegistrationDelegate != null)
                                        && (tmpSinkHelper.m_RegistrationDelegate.Equals(handler) == true))) {
                                // The sink leaves the list before Unadvise; if Unadvise throws,
                                // the list no longer holds it even though the component may still
                                // do so.
                                this.m_aEventSinkHelpers.RemoveAt(helperNum);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // helperCount is the count before removal, so a value of 1 or less
                                // means the list is now empty. For example, with one sink the
                                // count is 1, it drops to 0, and the connection is released; with
                                // three sinks the count is 3 and the connection point is kept.
                                if ((helperCount <= 1)) {
                                    // Releasing the runtime wrapper and nulling both fields puts
                                    // the provider back in its state before Init, so the next add_
                                    // method looks the connection point up again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            helperNum = (helperNum + 1);
                        }
                        while ((helperNum < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Registration, but the new sink holds only a Transference handler, so
        /// it ignores the other two events.
        /// </summary>
        public void add_Transference(__SoftLock_TransferenceEventHandler
                    handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __SoftLock_SinkHelper tmpSinkHelper = new __SoftLock_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_TransferenceDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan as remove_Registration, matching on the Transference field. Sinks made by the
        /// other add_ methods are passed over because that field is null on them.
        /// </summary>
        public void remove_Transference(__SoftLock_TransferenceEventHandler
                    handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int helperNum = 0;
                    if ((0 < helperCount)) {
                        do {
                            __SoftLock_SinkHelper tmpSinkHelper = ((__SoftLock_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                            if (((tmpSinkHelper.m_TransferenceDelegate != null)
                                        && (tmpSinkHelper.m_TransferenceDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(helperNum);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // As in remove_Registration, a pre-removal count of 1 means the
                                // last sink of any event type is gone, so the shared connection
                                // point is released.
                                if ((helperCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            helperNum = (helperNum + 1);
                        }
                        while ((helperNum < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Registration for InvalidDate. All three events share one connection
        /// point and one sink list.
        /// </summary>
        public void add_InvalidDate(__SoftLock_InvalidDateEventHandler
                    handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                __SoftLock_SinkHelper tmpSinkHelper = new __SoftLock_SinkHelper();
                this.m_ConnectionPoint.Advise(tmpSinkHelper, out tmpSinkHelper.m_dwCookie);
                tmpSinkHelper.m_InvalidDateDelegate = handler;
                this.m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same scan as remove_Registration, matching on the InvalidDate field; the first equal
        /// handler is removed, and an unknown handler is a no-op.
        /// </summary>
        public void remove_InvalidDate(__SoftLock_InvalidDateEventHandler
                    handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    int helperNum = 0;
                    if ((0 < helperCount)) {
                        do {
                            __SoftLock_SinkHelper tmpSinkHelper = ((__SoftLock_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                            if (((tmpSinkHelper.m_InvalidDateDelegate != null)
                                        && (tmpSinkHelper.m_InvalidDateDelegate.Equals(handler) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(helperNum);
                                this.m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                if ((helperCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            helperNum = (helperNum + 1);
                        }
                        while ((helperNum < helperCount));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException if the object is not an
        /// IConnectionPointContainer, and no connection is made until a handler is added.
        /// </summary>
        public __SoftLock_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then tells the garbage collector not to call it again for this
        /// object, so it does not run twice.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport ties this class to the coclass GUID, so constructing it creates the COM component.
    /// Every member is extern and is carried out by the component, with DispIds equal to those on
    /// _LockS.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("355AD6B7-1A93-4FD8-AEDE-F5A6D774018C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class LockSClass : _LockS, LockS {
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLicenseType();
        
        /// <summary>
        /// The managed string is marshalled in as a BSTR, and the int result is returned as the
        /// component gives it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetLicenseCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSubName);
        
        /// <summary>
        /// The component's BSTR result comes back as a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLicenseAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ShowAbout();
        
        /// <summary>
        /// strName goes in as a BSTR and the BSTR result comes back as a string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetLicInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);

        /// <summary>
        /// Takes the key as a BSTR and returns the component's bool. Its DispId must stay equal to
        /// the one on _LockS.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSoftwareKey);
    }
    
    /// <summary>
    /// ComSourceInterfaces names __SoftLock as the event source in a null-separated type-name list.
    /// Together with implementing __SoftLock_Event, this routes adding and removing handlers
    /// through __SoftLock_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("K3AloneFindValue.__SoftLock\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("4CE817D3-CBA1-49D1-8392-6C003CE24C21")]
    public class SoftLockClass : _SoftLock, SoftLock, __SoftLock_Event {
        
        /// <summary>
        /// intValue is in/out, so the component's value replaces the caller's variable; the short
        /// result is returned as is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x6003001F)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short GetMaxCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int intValue);
        
        /// <summary>
        /// intAddress is passed in, and intValue is written back by the component through the ref
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030020)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short ReadCell([System.Runtime.InteropServices.InAttribute()] int intAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int intValue);
        
        /// <summary>
        /// strValue crosses as an in/out BSTR, so the caller's string is replaced with the
        /// component's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030021)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern short ReadAllCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strValue);
        
        /// <summary>
        /// The result is a VARIANT (UnmanagedType.Struct) unwrapped to object. dataIn goes in as a
        /// BSTR, dataOut is an in/out BSTR, and Length is passed as a 16-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030022)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object QueryCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataIn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string dataOut, [System.Runtime.InteropServices.InAttribute()] short Length);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030023)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CheckValid();
        
        /// <summary>
        /// Returns the component's VARIANT as an object, so callers must check its runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0x60030025)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Delete();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030027)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool CheckSelf();
        
        /// <summary>
        /// Extern like the other members: on a COM object the runtime routes these to the provider
        /// named by __SoftLock_Event.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event __SoftLock_RegistrationEventHandler Registration;
        
        /// <summary>
        /// Like Registration, subscribing here ends up in
        /// __SoftLock_EventProvider.add_Transference.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event __SoftLock_TransferenceEventHandler Transference;
        
        /// <summary>
        /// Like Registration, subscribing here ends up in __SoftLock_EventProvider.add_InvalidDate.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event __SoftLock_InvalidDateEventHandler InvalidDate;
    }
    
    /// <summary>
    /// Coclass interface of the licence component. CoClass lets a caller write new LockS(), which
    /// makes a LockSClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D06FA12E-259E-4497-A004-78D0ADB727CB")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(LockSClass))]
    public interface LockS : _LockS {
    }
    
    /// <summary>
    /// Coclass interface of the soft lock, with its calls and its events in one type.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8BDF59C8-D1B1-45B5-AB53-4F95237D44DD")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(SoftLockClass))]
    public interface SoftLock : _SoftLock, __SoftLock_Event {
    }
    
    /// <summary>
    /// Managed face of the __SoftLock source interface. The runtime reads ComEventInterface to
    /// create __SoftLock_EventProvider over the component; nothing else creates it.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(__SoftLock), typeof(__SoftLock_EventProvider))]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface __SoftLock_Event {
        
        /// <summary>
        /// Each add or remove on these events, through SoftLockClass or the SoftLock interface,
        /// reaches the matching add_ or remove_ method of __SoftLock_EventProvider.
        /// </summary>
        event __SoftLock_RegistrationEventHandler Registration;
        
        event __SoftLock_TransferenceEventHandler Transference;
        
        event __SoftLock_InvalidDateEventHandler InvalidDate;
    }

    /// <summary>
    /// The enum carries its own GUID, with values fixed at 0 and 1; changing them would change what
    /// crosses to COM.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("722ED45D-2985-4BF0-BD55-D590730BBAF5")]
    public enum THastType {
        htSHA1 = 0,
        htMD5 = 1,
    }
    
    /// <summary>
    /// Dual interface of the licence component. LockS declares the same GUID, so both name one COM
    /// interface, and the DispIds here must match LockSClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D06FA12E-259E-4497-A004-78D0ADB727CB")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface _LockS {
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030000)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLicenseType();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030001)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLicenseCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSubName);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030002)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLicenseAll();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030003)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowAbout();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030004)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLicInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strName);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030006)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSoftwareKey);
    }
    
    /// <summary>
    /// Dual interface of the soft lock; SoftLock shares its GUID, and its DispIds must match those
    /// declared on SoftLockClass.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8BDF59C8-D1B1-45B5-AB53-4F95237D44DD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FDual | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface _SoftLock {
        
        [System.Runtime.InteropServices.DispIdAttribute(0x6003001F)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short GetMaxCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int intValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030020)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ReadCell([System.Runtime.InteropServices.InAttribute()] int intAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int intValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030021)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short ReadAllCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string strValue);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030022)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object QueryCell([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string dataIn, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string dataOut, [System.Runtime.InteropServices.InAttribute()] short Length);
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030023)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckValid();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030025)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Delete();
        
        [System.Runtime.InteropServices.DispIdAttribute(0x60030027)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CheckSelf();
    }
    
    /// <summary>
    /// Dispatch-only source interface that the component calls on each advised sink by DispIds 1, 2
    /// and 3. Its GUID is what Init passes to FindConnectionPoint through typeof(__SoftLock).GUID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3A9CDF00-EA5E-4120-9B63-1695A7265AF7")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | 
        System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    public interface __SoftLock {
        
        /// <summary>
        /// WasSuccessful is in/out, so the sink can send a changed flag back through the dispatch
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | 
            System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void Registration([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool WasSuccessful);
        
        /// <summary>
        /// Both arguments are in/out, and LiberationKey crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | 
            System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void Transference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool WasSuccessful, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LiberationKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | 
            System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void InvalidDate();
    }
    
    /// <summary>
    /// Handler type for Registration. Its ref bool matches the sink method, so the handler's write
    /// reaches the component.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __SoftLock_RegistrationEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool WasSuccessful);
    
    /// <summary>
    /// Handler type for Transference; both ref parameters match __SoftLock_SinkHelper.Transference
    /// one to one.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __SoftLock_TransferenceEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool WasSuccessful, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string LiberationKey);
    
    /// <summary>
    /// Handler type for InvalidDate, called with no data.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void __SoftLock_InvalidDateEventHandler();
}
