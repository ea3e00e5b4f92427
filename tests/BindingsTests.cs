/*
 * xUnit tests fix the numeric code of every call in both enums and check that each argument
 * struct's marshaled field offsets follow declaration order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using UnityEngine.Audio;
using Xunit;

namespace Tests
{
    public class BindingsTests
    {
        [Fact]
        public void CodesHaveTheirValuesAndNeverOverlap()
        {
            var control = Enum.GetValues<ControlFunction>().Select(c => (uint)c);
            var processor = Enum.GetValues<ProcessorFunction>().Select(p => (uint)p);
            Assert.Equal(new uint[] { 256, 257, 258, 259 }, control);
            Assert.Equal(new uint[] { 1, 2, 3, 4, 5, 6 }, processor);
            // An empty intersection means any number names at most one call across both enums.
            Assert.Empty(control.Intersect(processor));
        }

        [Theory]
        [InlineData(typeof(ControlHeader))]
        [InlineData(typeof(UpdateArguments))]
        [InlineData(typeof(DisposeArguments))]
        [InlineData(typeof(ProcessorRealtimeUpdateArguments))]
        [InlineData(typeof(MessageArguments))]
        public void FieldsStandInDeclaredOrder(Type type)
        {
            var fields = type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
            // Sorting the fields by marshaled offset must leave their reflected order unchanged,
            // so a field that lands before an earlier-declared one fails.
            Assert.Equal(fields, fields.OrderBy(f => Marshal.OffsetOf(type, f.Name)));
        }
    }
}
