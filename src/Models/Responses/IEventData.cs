/*
 * Declares one interface per kind of device reading, each listing the fields that kind of event
 * data carries. Enum-typed fields use the SDK's enums, so a value left at 0 reads as Unknown, or
 * as NoFix for FixMode.
 */
using System.Collections.Generic;
using Server.Helmets.Inventory.SDK.Enums;

namespace Server.Helmets.Inventory.SDK.Models.Responses
{
    // The formats of an event's data, one for each kind of reading.

    public interface IAngleData
    {
        int Tilt { get; set; }
    }

    public interface IBatteryData
    {
        int VoltageMv { get; set; }
        int SOC { get; set; }
        int BatTemp { get; set; }
        int Capacity { get; set; }
        int SOH { get; set; }
        int AvgCurr { get; set; }
        ChargeState ChargeState { get; set; }
    }

    public interface IBluetoothScanInfo
    {
        ulong Address { get; set; }
        int Rssi { get; set; }
    }

    public interface IBluetoothData
    {
        /// <summary>
        /// Typed as a list of the BluetoothScanInfo class rather than of IBluetoothScanInfo, so
        /// each tag of an implementation must be that class.
        /// </summary>
        List<BluetoothScanInfo> Tags { get; set; }
    }

    public interface IDistanceData
    {
        int MinValue { get; set; }
        List<int> Values { get; set; }
    }

    public interface ILocationData
    {
        double Lon { get; set; }
        double Lat { get; set; }
        int Speed { get; set; }
        int Course { get; set; }
    }

    public interface ILocationSatInfoData
    {
        /// <summary>
        /// Here 0 means NoFix and the enum has no Unknown, so an unset value cannot be told apart
        /// from a real reading without a fix.
        /// </summary>
        GnssFixMode FixMode { get; set; }
        int SatsInView { get; set; }
        int SatsUsed { get; set; }
        int SatNum { get; set; }
        int SatSignal { get; set; }
        int SatAzimuth { get; set; }
        int SatElevation { get; set; }
    }

    public interface IMotionData
    {
        /// <summary>
        /// Still and Moving are 1 and 2; a default value of 0 reports Unknown, not Still.
        /// </summary>
        MotionState State { get; set; }
    }

    public interface IPressureData
    {
        int Value { get; set; }
        int Temperature { get; set; }
    }

    public interface IShockData
    {
        int ShockDuration { get; set; }
        int ShockMaxAxel { get; set; }
        int ThresholdNum { get; set; }
        int ThresholdDuration { get; set; }
        int ThresholdLevel { get; set; }
    }

    public interface IShockRawData
    {
        int PeriodDuration { get; set; }
        /// <summary>
        /// Like Tags, this names the ShockRawData class rather than an interface, so each item must
        /// be of that type.
        /// </summary>
        List<ShockRawData> RawData { get; set; }
        int FullscaleLinear { get; set; }
        int FullscaleAngle { get; set; }
    }

    public interface ISystemData
    {
        /// <summary>Version of the device's software.</summary>
        int SoftwareVersion { get; set; }

        /// <summary>Version of the device's hardware.</summary>
        int HardwareVersion { get; set; }

        /// <summary>Why the device last restarted.</summary>
        ResetCause ResetCause { get; set; }
    }

    public interface ITemperatureData
    {
        int Value { get; set; }
    }
}
