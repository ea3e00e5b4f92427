/*
 * Defines the numeric function codes and fixed-layout argument records passed between managed and
 * native audio code for control and processor calls. Three of the four argument records point to a
 * ControlHeader, which pairs a Handle with a pointer-sized managed transport value, and carry the
 * Handle of the object being called.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Unity.Audio;
using UnityEngine.Bindings;
using Unity.Collections;
using UnityEngine.Scripting;

namespace UnityEngine.Audio
{
    /// <summary>
    /// Values run from 256 to 259, so they never overlap ProcessorFunction's 1 to 6.
    /// </summary>
    internal enum ControlFunction : uint
    {
        Dispose = 256,
        Configure,
        Update,
        Message
    }

    internal enum ProcessorFunction : uint
    {
        // Regular processor functions.
        Process = 1,
        Update,
        OutputProcessEarly,
        OutputProcess,
        OutputProcessEnd,
        OutputRemoved
    }

    /// <summary>
    /// Sequential layout fixes the field order, so native code finds Handle and then
    /// ManagedTransport at known offsets.
    /// </summary>
    [RequiredByNativeCode]
    [NativeHeader("Modules/Audio/Public/ScriptableProcessors/ControlHeader.h")]
    [StructLayout(LayoutKind.Sequential)]
    internal unsafe struct ControlHeader
    {
        internal Handle Handle;
        internal IntPtr ManagedTransport;
    }

    internal unsafe struct UpdateArguments
    {
        internal ControlHeader* ControlContext;
        internal Handle Self;
        internal ProcessorInstance.AvailableData.Element* FirstElement;
    }

    internal unsafe struct DisposeArguments
    {
        internal ControlHeader* ControlContext;
        internal Handle Self;
    }

    /// <summary>
    /// The fields are readonly, so managed code cannot reassign what the caller filled in.
    /// </summary>
    internal unsafe struct ProcessorRealtimeUpdateArguments
    {
        internal readonly RealtimeAccess Access;
        internal readonly ProcessorInstance.AvailableData.Element* Head;
        internal readonly Handle Self;
    }

    internal unsafe struct MessageArguments
    {
        internal ControlHeader* Context;
        internal Handle Self;
        /// <summary>
        /// The response is held inline, while the message itself sits behind a pointer.
        /// </summary>
        internal ProcessorInstance.Response StatusReturn;
        internal ProcessorInstance.Message* MessageData;
    }
}
