namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// The users collection that IRole.Users returns. Nothing in the sources calls a member of it,
    /// and no file gives its Guid.
    /// </summary>
    public interface IUsers
    {
    }
}
