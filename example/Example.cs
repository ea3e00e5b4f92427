/*
 * Prints each numeric code passed on the command line under its name in ControlFunction or
 * ProcessorFunction, then prints each argument struct's native header and its private instance
 * fields with their offsets. Codes at or above ControlFunction.Dispose are named as control calls,
 * and smaller ones as processor calls.
 */
#:project ../src/Audio.csproj
#:property PublishAot=false
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine.Audio;
using UnityEngine.Bindings;

// Plays the native side: names the call behind each code, then prints the layouts it reads.
foreach (var code in args.Select(uint.Parse))
    Console.WriteLine($"{code} {(code >= (uint)ControlFunction.Dispose ? (object)(ControlFunction)code : (ProcessorFunction)code)}");
foreach (var type in new[] { typeof(ControlHeader), typeof(UpdateArguments), typeof(DisposeArguments), typeof(ProcessorRealtimeUpdateArguments), typeof(MessageArguments) })
{
    // OffsetOf gives each field's byte offset in the marshaled, unmanaged layout.
    var fields = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => $"{f.Name}@{Marshal.OffsetOf(type, f.Name)}");
    Console.WriteLine($"{type.Name} {type.GetCustomAttribute<NativeHeaderAttribute>()?.Header} {string.Join(" ", fields)}");
}
