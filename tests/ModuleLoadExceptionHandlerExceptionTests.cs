/*
 * Unit tests for ModuleLoadExceptionHandlerException, which carries an inner exception and a
 * separate nested exception. Two tests check the layout of ToString with and without both
 * exceptions. A third copies an instance through GetObjectData and the non-public serialization
 * constructor.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using b;
using Xunit;

#pragma warning disable SYSLIB0050, SYSLIB0051

namespace Security.Tests
{
    public class ModuleLoadExceptionHandlerExceptionTests
    {
        [Fact]
        public void ToStringHoldsTypeMessageAndBothExceptions()
        {
            var text = new ModuleLoadExceptionHandlerException("load failed", new InvalidOperationException("primary"), new ArgumentException("nested")).ToString();

            // Concatenating a Type into a string gives its full name, so the text must begin with
            // a newline, the namespace-qualified type name, a colon and the message.
            Assert.StartsWith("\n" + typeof(ModuleLoadExceptionHandlerException) + ": load failed\n", text);
            Assert.Contains("--- Start of primary exception ---\nSystem.InvalidOperationException: primary\n--- End of primary exception ---", text);
            Assert.Contains("--- Start of nested exception ---\nSystem.ArgumentException: nested\n--- End of nested exception ---", text);
        }

        [Fact]
        public void ToStringLeavesMissingExceptionsEmpty()
        {
            var text = new ModuleLoadExceptionHandlerException("load failed", null, null).ToString();

            // With null exceptions, each pair of markers still appears and encloses an empty line.
            Assert.Contains("--- Start of primary exception ---\n\n--- End of primary exception ---", text);
            Assert.Contains("--- Start of nested exception ---\n\n--- End of nested exception ---", text);
        }

        [Fact]
        public void SerializationRoundTripKeepsNestedAndInnerException()
        {
            var original = new ModuleLoadExceptionHandlerException("load failed", new InvalidOperationException("primary"), new ArgumentException("nested"));
            var info = new SerializationInfo(typeof(ModuleLoadExceptionHandlerException), new FormatterConverter());
            var context = new StreamingContext(StreamingContextStates.All);
            original.GetObjectData(info, context);

            // The serialization constructor is not public, so reflection finds it with NonPublic
            // and invokes it with the filled SerializationInfo.
            var copy = (ModuleLoadExceptionHandlerException)typeof(ModuleLoadExceptionHandlerException)
                .GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, new[] { typeof(SerializationInfo), typeof(StreamingContext) })
                .Invoke(new object[] { info, context });

            Assert.Equal(original.Message, copy.Message);
            // Same rather than Equal: no formatter runs, so the SerializationInfo hands back the
            // very objects that GetObjectData stored.
            Assert.Same(original.InnerException, copy.InnerException);
            Assert.Same(original.NestedException, copy.NestedException);
        }
    }
}
