/*
 * Checks that AdapterWarning keeps its ids, message and parameters, both after a serialization
 * round trip and when built from parameters alone.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using Siemens.Automation.Basics;
using Xunit;

namespace Siemens.Automation.TcGateway.Basic.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void AdapterWarningKeepsItsIdsMessageAndParametersThroughSerialization()
        {
            var parameters = new[] { new MultilingualText(), new MultilingualText() };
            var warning = new AdapterWarning("Service", "Message", parameters, null) { CustomMessage = "Text" };

            // GetObjectData fills the info, then the non-public (SerializationInfo,
            // StreamingContext) constructor is invoked through reflection to rebuild a copy, as a
            // formatter would.
            var info = new SerializationInfo(typeof(AdapterWarning), new FormatterConverter());
            warning.GetObjectData(info, new StreamingContext());
            var copy = (IAdapterExceptionHandler)Activator.CreateInstance(
                typeof(AdapterWarning), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { info, new StreamingContext() }, null);

            Assert.Equal("Service", copy.CustomServiceId);
            Assert.Equal("Message", copy.CustomMessageId);
            Assert.Equal("Text", copy.CustomMessage);
            // xUnit compares the two sequences element by element.
            Assert.Equal(parameters, copy.CustomMessageParameters());
        }

        [Fact]
        public void AdapterWarningFromParametersCarriesTheFeedbackServiceAndWarningIds()
        {
            var parameter = new MultilingualText();
            IAdapterExceptionHandler warning = new AdapterWarning(parameter);

            // The parameters-only constructor takes its service and message ids from Constants and
            // leaves CustomMessage empty rather than null.
            Assert.Equal(Constants.FeedBackServiceId, warning.CustomServiceId);
            Assert.Equal(Constants.AdapterWarningErrorMsgId, warning.CustomMessageId);
            Assert.Equal(string.Empty, warning.CustomMessage);
            Assert.Equal(new[] { parameter }, warning.CustomMessageParameters());
        }
    }
}
