/*
 * Declares two sealed attribute classes with no members, usable only as bare markers.
 */
namespace Microsoft.CodeAnalysis
{
    sealed class EmbeddedAttribute : System.Attribute
    {
    }
}
namespace System.Runtime.CompilerServices
{
    sealed class IsUnmanagedAttribute : System.Attribute
    {
    }
}
