/*
 * Converts compact event timestamps, which count from a fixed epoch rather than the Unix epoch, to
 * and from DateTimeOffset.
 */
using System;
using Server.Helmets.Inventory.SDK.Abstract;

namespace Server.Helmets.Inventory.SDK.Concrete
{
    public static class EventTimeDecoder
    {
        private static long _timeDelta;

        public static long TimeDelta
        {
            get
            {
                // The epoch's Unix seconds are positive, so every read after the first returns the
                // cached value.
                if (_timeDelta > 0) return _timeDelta;

                var offset = new DateTimeOffset(2020, 1, 1, 0, 0, 0, TimeSpan.Zero);
                _timeDelta = offset.ToUnixTimeSeconds();

                return _timeDelta;
            }
        }

        public static DateTimeOffset Decode(uint eventTime) => DateTimeOffset.FromUnixTimeSeconds(eventTime + TimeDelta);
        /// <summary>
        /// This overload counts milliseconds, so the epoch offset is scaled by 1000 before it is
        /// added.
        /// </summary>
        public static DateTimeOffset Decode(ulong eventTime) => DateTimeOffset.FromUnixTimeMilliseconds((long) eventTime + TimeDelta * 1000);
        public static uint Encode(DateTimeOffset eventTime) => (uint) (eventTime.ToUnixTimeSeconds() - TimeDelta);
    }
}
