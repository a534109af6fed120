namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// The engine's DOM types, which the node interfaces name as a base, parameter or return type.
    /// The interfaces that use them re-list every member they call, so these declare none, and no
    /// file gives their Guids.
    /// </summary>
    public interface Node
    {
    }

    public interface NodeList
    {
    }

    public interface NamedNodeMap
    {
    }

    public interface Document
    {
    }

    public interface Element
    {
    }

    public interface Attribute
    {
    }
}
