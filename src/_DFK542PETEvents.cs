namespace FK542PETLib {
    
    
    /// <summary>
    /// The control's outgoing (event) dispatch interface. Its IID is the GUID that
    /// _DFK542PETEvents_EventProvider.Init builds from its bytes; no event is declared.
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable),
        System.Runtime.InteropServices.GuidAttribute("0002E3E5-10D8-4A53-A572-C53F494E0E2B")
    ]
    public interface _DFK542PETEvents {
    }
    
    /// <summary>
    /// The managed event interface; ComEventInterface joins _DFK542PETEvents to its provider.
    /// </summary>
    [
        System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DFK542PETEvents), typeof(_DFK542PETEvents_EventProvider)),
        System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden),
        System.Runtime.InteropServices.ComVisibleAttribute(false)
    ]
    public interface _DFK542PETEvents_Event {
    }
    
    /// <summary>
    /// The interface that callers create with new FK542PET(); CoClass turns that into
    /// new FK542PETClass().
    /// </summary>
    [
        System.Runtime.InteropServices.ComImport,
        System.Runtime.InteropServices.CoClassAttribute(typeof(FK542PETClass)),
        System.Runtime.InteropServices.GuidAttribute("7C4EBD74-4AC6-4C4A-A880-3D455AD4436C")
    ]
    public interface FK542PET : _DFK542PET, _DFK542PETEvents_Event {
    }
    
    internal sealed partial class _DFK542PETEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink helper's cookie and releases the connection point. Does nothing
        /// when Init never ran, and throws nothing, so Dispose always reaches SuppressFinalize.
        /// </summary>
        public void Finalize() {
            try {
                if (this.m_ConnectionPoint == null) {
                    return;
                }
                for (int i = 0; i < this.m_aEventSinkHelpers.Count; i++) {
                    this.m_ConnectionPoint.Unadvise(((_DFK542PETEvents_SinkHelper)this.m_aEventSinkHelpers[i]).m_dwCookie);
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            catch (System.Exception) {
            }
        }
    }
}
