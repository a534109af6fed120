namespace Drarovex.Interop.TMAccess
{
    /// <summary>
    /// The tag document's node types, which the node interfaces and the translation memory name as
    /// a base, parameter or return type. The interfaces that use them re-list every member they
    /// call, so these declare none, and no file gives their Guids.
    /// </summary>
    public interface IDrarovexTagNode
    {
    }

    public interface IDrarovexTagNodeList
    {
    }

    public interface IDrarovexTagDocument
    {
    }

    public interface IElementBase
    {
    }

    public interface IBodyTextContent
    {
    }

    public interface IDfElement
    {
    }

    public interface IUtElement
    {
    }

    public interface ITuElement
    {
    }

    public interface IFrontMatterElement
    {
    }
}
