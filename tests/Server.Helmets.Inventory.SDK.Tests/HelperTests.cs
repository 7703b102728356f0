/*
 * Tests check that serial numbers become URL-safe text and back, that event times count from a
 * fixed epoch in seconds or milliseconds depending on the integer type passed, and that nested PPE
 * status messages survive a protobuf byte round trip.
 */
using Google.Protobuf;
using Server.Helmets.Inventory.SDK.Concrete;
using Server.Helmets.Saver.SDK.Models.IncomingEvents;
using Status = Server.Helmets.Saver.SDK.Models.IncomingEvents.Ppes.Types.Ppe.Types.Status;

namespace Server.Helmets.Inventory.SDK.Tests;

public class HelperTests
{
    [Fact]
    public void SerialCoder_EncodesToUrlSafeTextAndBack()
    {
        // The four bytes of 12513275 are "++++AA==" in base64; URL-safe base64 writes '+' as '-'.
        Assert.Equal("----AA", SerialCoder.Encode(12513275));
        // Encode drops the '=' padding, and Decode reads the unpadded text back to the same
        // number.
        Assert.Equal(12513275, SerialCoder.Decode("----AA"));
    }

    [Theory]
    // "/////w==" in base64; URL-safe base64 writes '/' as '_'.
    [InlineData("_____w")]
    [InlineData("_____w==")]
    public void SerialCoder_DecodesUnpaddedAndPaddedSerials(string serial)
    {
        // Both forms give the same value, so Decode accepts serials with or without trailing
        // padding.
        Assert.Equal(uint.MaxValue, SerialCoder.Decode(serial));
    }

    [Fact]
    public void EventTimeDecoder_CountsSecondsFrom2020()
    {
        var time = new DateTimeOffset(2020, 1, 1, 1, 0, 0, TimeSpan.Zero);

        // A uint counts seconds, so 3600 lands exactly one hour after the epoch.
        Assert.Equal(time, EventTimeDecoder.Decode(3600u));
        Assert.Equal(3600u, EventTimeDecoder.Encode(time));
    }

    [Fact]
    public void EventTimeDecoder_CountsMillisecondsFrom2020()
    {
        // A ulong selects milliseconds, so 1500 becomes one second and 500 milliseconds.
        Assert.Equal(new DateTimeOffset(2020, 1, 1, 0, 0, 1, 500, TimeSpan.Zero), EventTimeDecoder.Decode(1500ul));
    }

    [Fact]
    public void PpeMessages_RoundTripThroughProtobufBytes()
    {
        var range = new PpesRange
        {
            PpesRange_ =
            {
                new Ppes
                {
                    EventTime = EventTimeDecoder.Encode(new DateTimeOffset(2026, 12, 1, 8, 10, 0, TimeSpan.Zero)),
                    Ppes_ =
                    {
                        new Ppes.Types.Ppe { TypeId = 1, Status = Status.Puton },
                        new Ppes.Types.Ppe { TypeId = 2, Status = Status.Removed }
                    }
                }
            }
        };

        var parsed = PpesRange.Parser.ParseFrom(range.ToByteArray());

        // Generated messages compare by value, so this checks every nested field.
        Assert.Equal(range, parsed);
        Assert.Equal(Status.Removed, parsed.PpesRange_[0].Ppes_[1].Status);
    }
}
