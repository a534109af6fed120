namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// The settings manager that ISettingsFile.Manager returns. Nothing in the sources calls a
    /// member of it, and no file gives its Guid.
    /// </summary>
    public interface IManager
    {
    }
}
