/*
 * Reassembles a message split over several packets by copying each packet's payload out of the
 * stream buffer and appending it to a static buffer shared by all calls. A packet number with its
 * top bit set means more packets follow. A clear top bit ends the message, so the collected bytes
 * are returned and the buffer and index reset.
 */
namespace RenviBex
{
    using System;
    using System.Collections.Generic;

    public class GetData
    {
        private static List<byte> list = new List<byte>();

        /// <summary>
        /// Callers must pass index back unchanged between calls, since it counts the payload bytes
        /// collected so far. An empty array is returned until the final packet arrives.
        /// </summary>
        public static byte[] ExtractFIFODataBasedOnPacketNumber(byte[] streamingdata, ref int index, ref byte[] data, int previousPacketNumber, byte overHeads, byte startPos = 5)
        {
            // Byte 1 minus overHeads gives the payload size, so 13 with overHeads 3 leaves 10
            // bytes.
            int length = streamingdata[1] - overHeads;
            if (length < 0 || startPos + length > streamingdata.Length)
            {
                throw new ArgumentException("Packet length does not match the stream data.", nameof(streamingdata));
            }
            Array.Resize<byte>(ref data, streamingdata[1] - overHeads);
            List<byte> inputList = new List<byte>();
            Array.Copy(streamingdata, startPos, data, 0, streamingdata[1] - overHeads);
            // A repeated packet number replaces the chunk it added before instead of appending a
            // duplicate. For 0x81 that chunk starts at offset 0.
            if (previousPacketNumber == streamingdata[2])
            {
                int start;
                if (streamingdata[2] == 0x81)
                {
                    start = 0;
                }
                else
                {
                    start = index - (streamingdata[1] - overHeads);
                }
                if (start < 0 || start + length > list.Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(index), "Repeated packet does not match the collected data.");
                }
                index = start;
                list.RemoveRange(index, streamingdata[1] - overHeads);
                list.AddRange(data);
                if ((streamingdata[2] >> 7) == 1)
                {
                    index += streamingdata[1] - overHeads;
                }
                else
                {
                    inputList = list;
                    index = 0;
                    list = new List<byte>();
                }
            }
            else
            {
                list.AddRange(data);
                if ((streamingdata[2] >> 7) == 1)
                {
                    index += streamingdata[1] - overHeads;
                }
                else
                {
                    inputList = list;
                    index = 0;
                    list = new List<byte>();
                }
            }
            return inputList.ToArray();
        }
    }
}
