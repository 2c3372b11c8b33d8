/*
 * Each sensor call goes to one of two serializer handler singletons, along with the function id
 * enum value of that family cast to uint. For the shared calls, the handler is chosen on every
 * call by checking the board's sensor name. Calls that take family-specific config or data types
 * always go to one handler, so the caller must pick the variant that matches the connected sensor.
 * Several getters replace a null reply with a new default object or with zero, so those getters
 * never return null.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using GarmeZo;
using LorveZo;
using SensorSerializerManager;
using SensorSerializerManager.Enums;
using SensorSerializerManager.Handlers;
using SensorSerializerManager.Handlers.BmeHandler;

namespace BME6xy
{
    /// <summary>
    /// The sensor calls of the plug-in: each goes to the 032 handler of the connected family (BME69x for "BME690",
    /// BME68x for the others), with the function ids of that family.
    /// </summary>
    public partial class BME6xy
    {
        /// <summary>
        /// This is evaluated on each access and not cached, so a change of CBoard.SensorName takes
        /// effect on the next call; only the exact, case-sensitive string "BME690" selects the 69x
        /// path.
        /// </summary>
        private static bool IsBme69x => CBoard.SensorName == "BME690";

        /// <summary>
        /// Expression-bodied, so each access reads the handler's Instance property again instead of
        /// holding a reference.
        /// </summary>
        private static Bme68xSerializerHandler Bme68x => Bme68xSerializerHandler.Instance;

        private static Bme69xSerializerHandler Bme69x => Bme69xSerializerHandler.Instance;

        public CoinesRegisterData readRegs(int address, int length) => IsBme69x
            ? Bme69x.Bme69xGetRegs((uint)Bme69xWrapperFunctionId.PbBme69XGetRegs, address, length)
            : Bme68x.Bme68xGetRegs((uint)Bme68xWrapperFunctionId.PbBme68XGetRegs, address, length);

        public int writeRegs(int address, int length, byte[] data) => IsBme69x
            ? Bme69x.Bme69xSetRegs((uint)Bme69xWrapperFunctionId.PbBme69XSetRegs, address, length, data)
            : Bme68x.Bme68xSetRegs((uint)Bme68xWrapperFunctionId.PbBme68XSetRegs, address, length, data);

        /// <summary>
        /// The argument order differs between families: the 69x handler takes the mode first and
        /// the function id last, while the 68x handler takes them the other way round.
        /// </summary>
        public int SetOperationMode(uint mode) => IsBme69x
            ? Bme69x.Bme69xSetOpMode(mode, (uint)Bme69xWrapperFunctionId.PbBme69XSetOpMode)
            : Bme68x.bme68xSetOpMode((uint)Bme68xWrapperFunctionId.PbBme68XSetOpMode, mode);

        /// <summary>
        /// The cast to int applies to whichever handler result the conditional picks.
        /// </summary>
        public int GetOperationMode() => (int)(IsBme69x
            ? Bme69x.Bme69xGetOpMode((uint)Bme69xWrapperFunctionId.PbBme69XGetOpMode)
            : Bme68x.bme68xGetOpMode((uint)Bme68xWrapperFunctionId.PbBme68XGetOpMode));

        public int SetSensorConfig(Bme69xConfPB config) => Bme69x.Bme69xSetConfig(config, (uint)Bme69xWrapperFunctionId.PbBme69XSetConf);

        public int SetSensorConfigBme68x(Bme68xConfPB config) => Bme68x.bme68xSetConf((uint)Bme68xWrapperFunctionId.PbBme68XSetConf, config);

        /// <summary>
        /// A null reply becomes a default-constructed Bme69xConfPB, so callers cannot tell a failed
        /// read from a config whose fields are all defaults.
        /// </summary>
        public Bme69xConfPB Bme69xGetSensorConfig() => Bme69x.Bme69xGetConfig((uint)Bme69xWrapperFunctionId.PbBme69XGetConf) ?? new Bme69xConfPB();

        public Bme68xConfPB Bme68xGetSensorConfig() => Bme68x.bme68xGetConf((uint)Bme68xWrapperFunctionId.PbBme68XGetConf) ?? new Bme68xConfPB();

        public int SetSensorHeatrConfig(uint mode, Bme69xHeatrConfPB config) =>
            Bme69x.Bme69xSetHeatrConfig(mode, config, (uint)Bme69xWrapperFunctionId.PbBme69XSetHeatrConf);

        public int SetSensorHeatrConfigBme68x(uint mode, Bme68xHeatrConfPB config) =>
            Bme68x.bme68xSetHeatrConf((uint)Bme68xWrapperFunctionId.PbBme68XSetHeatrConf, mode, config);

        /// <summary>
        /// Unlike the config and data getters, both heater config getters pass the handler result
        /// through unchanged, null included.
        /// </summary>
        public Bme69xHeatrConfPB GetSensorHeatrConfig(uint mode) => Bme69x.Bme69xGetHeatrConfig(mode, (uint)Bme69xWrapperFunctionId.PbBme69XGetHeatrConf);

        public Bme68xHeatrConfPB bme68xGetHeaterConfig(uint mode) => Bme68x.bme68xGetHeatrConf(mode, (uint)Bme68xWrapperFunctionId.PbBme68XGetHeatrConf);

        /// <summary>Duration of one measurement in microseconds.</summary>
        public uint GetMeasureDuration(uint mode, Bme69xConfPB config) => Bme69x.Bme69xGetMeasDur(mode, config, (uint)Bme69xWrapperFunctionId.PbBme69XGetMeasDur);

        /// <summary>
        /// The 68x handler returns a wrapper whose Value holds the duration; a null wrapper yields
        /// 0.
        /// </summary>
        public uint GetMeasureDurationBme68x(uint mode, Bme68xConfPB config) =>
            Bme68x.bme68xGetMeasDur((uint)Bme68xWrapperFunctionId.PbBme68XGetMeasDur, mode, config)?.Value ?? 0;

        public Bme69xSensorDataPB GetSensorData(uint mode) => Bme69x.Bme69xGetData(mode, (uint)Bme69xWrapperFunctionId.PbBme69XGetData) ?? new Bme69xSensorDataPB();

        public Bme68xSensorDataPBPB Bme68xGetSensorData(uint mode) => Bme68x.bme68xGetData((uint)Bme68xWrapperFunctionId.PbBme68XGetData, mode) ?? new Bme68xSensorDataPBPB();

        /// <summary>
        /// This always uses the 69x handler whatever sensor is connected; SelfTestCheckBme68x is
        /// the 68x counterpart.
        /// </summary>
        public int SelfTestCheck() => Bme69x.Bme69xSelfTestCheck((uint)Bme69xWrapperFunctionId.PbBme69XSelftestCheck);

        public int SelfTestCheckBme68x() => Bme68x.bme68xSelfTestCheck((uint)Bme68xWrapperFunctionId.PbBme68XSelftestCheck);

        public int PerformSoftReset() => IsBme69x
            ? Bme69x.SensorSoftReset((uint)Bme69xWrapperFunctionId.PbBme69XSoftReset)
            : Bme68x.SensorSoftReset((uint)Bme68xWrapperFunctionId.PbBme68XSoftReset);

        /// <summary>Closes the board link; the host calls it through BaseUtilityManager.CoinesReset on a board reset.</summary>
        public void CloseSerialCommunication()
        {
            // Clearing both flags before closing the interface leaves them false even if
            // CloseCommInterface throws.
            _startButtonClicked = false;
            _runBsec = false;
            (IsBme69x ? (SensorSerializerHandler)Bme69x : Bme68x).CloseCommInterface(SerializerUtility.CommunicationInterface);
        }
    }
}
