/*
 * Starts the demo monitor thread, waits for it to connect, sends a weight query and waits for the
 * weight measurement reply. It then rebuilds that reply from its bytes and checks the weight and
 * the status. The second test checks that a serial number above int's range comes back unchanged.
 */
using System;
using System.Threading;
using DORDEREX.Vsm;
using Xunit;

namespace Devices.Tests
{
    public class VsmDemoThdTests
    {
        [Fact]
        public void DemoMonitorAnswersAWeightQueryWithAWeightMeasurement()
        {
            var thd = new VsmDemoThd();
            var connected = new ManualResetEventSlim();
            var received = new ManualResetEventSlim();
            MsgBase reply = null;
            thd.VsmConnected += (s, e) => connected.Set();
            thd.VsmMessageReceived += (s, e) =>
            {
                // Other messages the demo sends are ignored; only a weight measurement sets the
                // event.
                if (e.Message.MsgID != VsmMessage.WeightMeasurement) return;
                reply = e.Message;
                received.Set();
            };
            try
            {
                Assert.True(thd.OpenConnection());
                Assert.True(connected.Wait(5000));
                var query = new WeightQuery();
                query.Finish();
                Assert.True(thd.SendMessage(query));
                Assert.True(received.Wait(5000));
            }
            finally
            {
                // The thread is ended even when a wait fails, and the reply is examined only after
                // that.
                thd.EndThread(2000);
            }
            // VsmCtrl reads a reply back from its bytes, as from a real monitor.
            byte[] bytes = reply.GetBytes(out uint length);
            var weight = new WeightMeasurement(bytes, (int)length);
            Assert.Equal(95.8, weight.WeightInKilograms, 1);
            Assert.Equal(WeightStatus.MeasurementComplete, weight.Status);
        }

        [Fact]
        public void SerialNumberWithTheTopBitSetReadsBack()
        {
            var msg = new SetSerialNumber();
            msg.SerialNumber = 3000000000;
            Assert.Equal(3000000000u, msg.SerialNumber);
        }
    }
}
