/*
 * Checks two client helpers without a running gateway: MsgCheckSign against a fixed message and
 * fixed signatures, and Execute when the configured URL has no listener. These tests set
 * AlibabaApiSet directly. Tests built on GatewayTest reset those settings in their constructors.
 */
using AlibabaSDK.Api;
using AlibabaSDK.Request;
using AlibabaSDK.Setting;
using Xunit;

// AlibabaApiSet is process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlibabaSDK.Tests
{
    public class ClientTests
    {
        [Fact]
        public void MsgCheckSign_accepts_only_the_upper_case_signature_made_with_SignKey()
        {
            AlibabaApiSet.SignKey = "demoSecret";
            string message = "{\"orderId\":200000000002,\"status\":\"cancel\"}";

            // Only this exact upper-case hex string passes. The same digits in lower case are
            // refused, so the comparison is case sensitive.
            Assert.True(AlibabaPlatHelper.MsgCheckSign(message, "84E4487CDA8061162A0A7BD36262EB3F514C9CF2"));
            Assert.False(AlibabaPlatHelper.MsgCheckSign(message, "84e4487cda8061162a0a7bd36262eb3f514c9cf2"));
            // made with the SignKey "otherSecret"
            Assert.False(AlibabaPlatHelper.MsgCheckSign(message, "E4D2161C102F5FB547D005B7E441BDB3411D380A"));
        }

        [Fact]
        public void Execute_returns_the_ErrorObj_with_the_connect_failure_when_nothing_listens()
        {
            // FreePort releases the port before returning it, so nothing listens there and the
            // connection fails.
            int port = GatewayTest.FreePort();
            AlibabaApiSet.G1OfficialUrl = $"http://127.0.0.1:{port}/openapi";

            var response = AliabaClient.Execute(new AlibabaLogisticsGetRequest(), "token");

            // The failure comes back as a response carrying the code "-32606" and a message naming
            // the address, not as a thrown exception.
            Assert.Equal("-32606", response.ErrorCode);
            Assert.Contains($"127.0.0.1:{port}", response.ErrorMsg);
        }
    }
}
