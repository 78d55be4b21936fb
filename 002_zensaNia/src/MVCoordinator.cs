namespace zensaNia
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the coordinator. It carries the IID of IMVCoordinator, so a cast to it
    /// queries the same native interface, and CoClass lets callers write new MVCoordinator().
    /// </summary>
    [ComImport, Guid("FE0F0EEA-6837-4380-B542-230A6A79EAB9"), CoClass(typeof(MVCoordinatorClass))]
    public interface MVCoordinator : IMVCoordinator, _IMVCoordinatorEvents_Event
    {
    }

    /// <summary>
    /// Event interface of the coordinator's source interface. It has no members, because the
    /// coordinator raises no events that the managed side handles.
    /// </summary>
    [ComVisible(false)]
    public interface _IMVCoordinatorEvents_Event
    {
    }
}
