/*
 * Computes an 8-bit CRC over bytes read back from a device and shows it in txtCRCCalculated. After
 * AssignReference supplies the reader, CalculateCRC or CalculateBMPCRC issues register reads and
 * blocks up to 1000 ms on crcCalculation. The reply's bytes reach UpdateCRCValue, which runs
 * CRCCalculator, shows the result in hex, clears CRCPressure and sets the event.
 */
using PrilaVo;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace RenviBex
{
    public partial class BAPCRC : UserControl
    {
        #region members
        private ICrcReaderUtility _objICrcReaderUtility;
        /// <summary>
        /// Starts unsignaled, and only UpdateCRCValue sets it.
        /// </summary>
        public ManualResetEvent crcCalculation = new ManualResetEvent(false);
        #endregion

        #region construtor
        public BAPCRC()
        {
            InitializeComponent();
        }
        #endregion

        #region public properties

        /// <summary>
        /// True from the start of a Calculate call until UpdateCRCValue runs, and still true if the
        /// wait times out with no reply.
        /// </summary>
        [DefaultValue(false)]
        public bool CRCPressure { get; set; }

        public int CalculatedCRC { get; set; }

        #endregion

        #region public methods

        public void AssignReference(ICrcReaderUtility refAsic)
        {
            _objICrcReaderUtility = refAsic;
        }

        /// <summary>
        /// Throws NullReferenceException on the first Read if AssignReference has not run.
        /// </summary>
        public void CalculateCRC()
        {
            CRCPressure = true;
            _objICrcReaderUtility.Read(0xE8);
            // Join on the current thread with a timeout just blocks that thread for 200 ms.
            Thread.CurrentThread.Join(200);
            // Reset just before the block reads so an earlier Set cannot end this wait; UpdateCRCValue
            // sets it. After 1000 ms it returns with no error either way.
            crcCalculation.Reset();
            _objICrcReaderUtility.ReadBytes(0x88, 0x1a);
            _objICrcReaderUtility.ReadBytes(0xE1, 0x7);
            crcCalculation.WaitOne(1000);
        }

        public void CalculateBMPCRC()
        {
            CRCPressure = true;
            _objICrcReaderUtility.Read(0xa2);
            Thread.CurrentThread.Join(200);
            crcCalculation.Reset();
            _objICrcReaderUtility.ReadBytes(0x80, 0x7);
            crcCalculation.WaitOne(1000);
        }

        public int UpdateCRCValue(byte[] memValues)
        {
            CalculatedCRC = CRCCalculator(memValues);

            // CRCCalculator's result never exceeds 0xFF, so this always gives two hex digits, e.g.
            // 0x3B.
            string calculatedString = string.Format("0x{0:X2}", CalculatedCRC);
            txtCRCCalculated.Text = calculatedString;
            CRCPressure = false;
            crcCalculation.Set();
            return CalculatedCRC;
        }

        /// <summary>
        /// MSB-first CRC-8 with start value 0xFF, polynomial 0x1D and final XOR 0xFF. It shifts
        /// memValues in place, leaving every byte 0. Example: {0x00} ends at 0xC4 after eight
        /// steps, and XOR 0xFF gives 0x3B. An empty array gives 0x00.
        /// </summary>
        private int CRCCalculator(byte[] memValues)
        {
            UInt16 crcVal = 0XFF;
            byte polynomial = 0X1D;
            byte i;
            byte carry = 0;

            for (int byteCounter = 0; byteCounter < memValues.Length; byteCounter++)
            {
                for (i = 0; i <= 7; ++i)
                {
                    if (((crcVal & 0x80) > 0) ^ ((memValues[byteCounter] & 0x80) > 0))
                    {
                        carry = 0x1;
                    }
                    else
                    {
                        carry = 0x0;
                    }
                    crcVal = (ushort)(((crcVal & 0x7F) << 1));
                    memValues[byteCounter] = (byte)((((memValues[byteCounter]) & 0x7F) << 1));
                    crcVal = (ushort)(crcVal ^ (polynomial * carry));
                }
            }
            crcVal = (UInt16)(crcVal ^ 0XFF);
            return crcVal;
        }

        #endregion
    }
}
