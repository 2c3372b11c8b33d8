/*
 * Names the register addresses as a byte enum, raises property-change notifications for the class,
 * and declares three delegate types: a property name with an index, an address with a value and
 * optional delay, and a single index.
 */
using System.ComponentModel;
using GarmeZo;
using VelviRex;

namespace PrilaVo
{
    public partial class BMA400MMP : INotifyPropertyChanged
    {
        #region OnPropertyChanged
        /// <summary>
        /// Raises PropertyChanged with the given name; when no handler is attached the event is
        /// null and the call does nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string property)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(property));
        }
        #endregion
        public delegate void AsicProperty(string prop, byte index);
        /// <summary>
        /// delay defaults to 0, so a caller invoking through this delegate may pass only the
        /// address and the value.
        /// </summary>
        public delegate void RegisterData(byte Address, byte MemoryMapValue, byte delay = 0);
        public delegate void BinaryViewUpdate(byte byindex);

        #region Register Addresses
        /// <summary>
        /// A member with no explicit value takes the previous value plus one, so each explicit
        /// assignment skips addresses that get no name. Because the underlying type is byte, every
        /// member must stay at or below 0xFF.
        /// </summary>
        public enum Register : byte
        {
            CHIPID,
            REVID,
            ERR_REG,
            STATUS,
            ACC_X_LSB,
            ACC_X_MSB,
            ACC_Y_LSB,
            ACC_Y_MSB,
            ACC_Z_LSB,
            ACC_Z_MSB,
            SENSOR_TIME0,
            SENSOR_TIME1,
            SENSOR_TIME2,
            EVENT,
            INT_STAT0,
            INT_STAT1,
            INT_STAT2,
            TEMP_DATA,
            FIFO_LENGTH0,
            FIFO_LENGTH1,
            FIFO_DATA,
            STEP_CNT_0,
            STEP_CNT_1,
            STEP_CNT_2,
            STEP_CNT_3,
            ACC_CONFIG0,
            ACC_CONFIG1,
            ACC_CONFIG2,
            /// <summary>
            /// ACC_CONFIG2 counts up to 0x1B, so this restart at 0x1F leaves 0x1C to 0x1E unnamed.
            /// </summary>
            INT_CONFIG0 = 0x1F,
            INT_CONFIG1,
            INT1_MAP,
            INT2_MAP,
            INT12_MAP,
            INT12_IO_CTRL,
            /// <summary>
            /// INT12_IO_CTRL lands on 0x24, so 0x25 has no member.
            /// </summary>
            FIFO_CONFIG0 = 0x26,
            FIFO_CONFIG1,
            FIFO_CONFIG2,
            FIFO_PWR_CONFIG,
            AUTOLOWPOW_0,
            AUTOLOWPOW_1,
            AUTOWAKEUP_0,
            AUTOWAKEUP_1,
            WKUP_INT_CONFIG0 = 0x2F,
            WKUP_INT_CONFIG1,
            WKUP_INT_CONFIG2,
            WKUP_INT_CONFIG3,
            WKUP_INT_CONFIG4,
            ORIENTCH_CONFIG0 = 0x35,
            ORIENTCH_CONFIG1,
            ORIENTCH_CONFIG2,
            ORIENTCH_CONFIG3,
            ORIENTCH_CONFIG4,
            ORIENTCH_CONFIG5,
            ORIENTCH_CONFIG6,
            ORIENTCH_CONFIG7,
            ORIENTCH_CONFIG8,
            ORIENTCH_CONFIG9,
            GEN1INT_CONFIG0,
            GEN1INT_CONFIG1,
            GEN1INT_CONFIG2,
            GEN1INT_CONFIG3,
            /// <summary>
            /// This member takes 0x43 and pushes GEN1INT_CONFIG4 to 0x44; the digits in these names
            /// are not offsets from CONFIG0, and the GEN2 block repeats the pattern from 0x4A.
            /// </summary>
            GEN1INT_CONFIG31,
            GEN1INT_CONFIG4,
            GEN1INT_CONFIG5,
            GEN1INT_CONFIG6,
            GEN1INT_CONFIG7,
            GEN1INT_CONFIG8,
            GEN1INT_CONFIG9,
            GEN2INT_CONFIG0,
            GEN2INT_CONFIG1,
            GEN2INT_CONFIG2,
            GEN2INT_CONFIG3,
            GEN2INT_CONFIG31,
            GEN2INT_CONFIG4,
            GEN2INT_CONFIG5,
            GEN2INT_CONFIG6,
            GEN2INT_CONFIG7,
            GEN2INT_CONFIG8,
            GEN2INT_CONFIG9,
            ACTCH_CONFIG0,
            ACTCH_CONFIG1,
            TAP_CONFIG,
            TAP_CONFIG1,
            /// <summary>
            /// Counting from here at 0x59, STEP_COUNTER_CONFIG24 ends at 0x71.
            /// </summary>
            STEP_COUNTER_CONFIG0,
            STEP_COUNTER_CONFIG1,
            STEP_COUNTER_CONFIG2,
            STEP_COUNTER_CONFIG3,
            STEP_COUNTER_CONFIG4,
            STEP_COUNTER_CONFIG5,
            STEP_COUNTER_CONFIG6,
            STEP_COUNTER_CONFIG7,
            STEP_COUNTER_CONFIG8,
            STEP_COUNTER_CONFIG9,
            STEP_COUNTER_CONFIG10,
            STEP_COUNTER_CONFIG11,
            STEP_COUNTER_CONFIG12,
            STEP_COUNTER_CONFIG13,
            STEP_COUNTER_CONFIG14,
            STEP_COUNTER_CONFIG15,
            STEP_COUNTER_CONFIG16,
            STEP_COUNTER_CONFIG17,
            STEP_COUNTER_CONFIG18,
            STEP_COUNTER_CONFIG19,
            STEP_COUNTER_CONFIG20,
            STEP_COUNTER_CONFIG21,
            STEP_COUNTER_CONFIG22,
            STEP_COUNTER_CONFIG23,
            STEP_COUNTER_CONFIG24,
            /// <summary>
            /// 0x72 to 0x7B stay unnamed, and the last four members run 0x7C to 0x7F.
            /// </summary>
            IF_CONF = 0x7C,
            SELF_TEST,
            CMD,
            EXT_MODE
        }
        #endregion
    }
}
