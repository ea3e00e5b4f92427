/*
 * Defines two sealed attributes: NativeHeaderAttribute keeps a header string that is set once in
 * its constructor and read back by reflection, and RequiredByNativeCodeAttribute carries no data.
 */
namespace UnityEngine.Bindings
{
    sealed class NativeHeaderAttribute : System.Attribute
    {
        public NativeHeaderAttribute(string header)
        {
            Header = header;
        }

        public string Header { get; }
    }
}
namespace UnityEngine.Scripting
{
    sealed class RequiredByNativeCodeAttribute : System.Attribute
    {
    }
}
