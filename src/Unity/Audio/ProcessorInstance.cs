/*
 * Declares memberless internal types under Unity.Audio, with AvailableData, its Element, Response
 * and Message nested in ProcessorInstance, and an empty Unity.Collections namespace.
 */
namespace Unity.Audio
{
    internal struct Handle
    {
    }

    internal struct RealtimeAccess
    {
    }

    internal struct ProcessorInstance
    {
        internal struct AvailableData
        {
            internal struct Element
            {
            }
        }

        internal enum Response
        {
        }

        internal struct Message
        {
        }
    }
}
namespace Unity.Collections
{
}
