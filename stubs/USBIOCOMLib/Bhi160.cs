// Stand-in for the BHI160 sensor hub on shuttle 0x59: its host interface as 002 BHY and 020 DralaDor (CSensorBHY) drive it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace USBIOCOMLib
{
    internal partial class Board
    {
        private static Sensor WithBhi160(Sensor sensor)
        {
            sensor.Hub = new Bhi160(sensor.Memory);
            return sensor;
        }

        /// <summary>
        /// The hub behind the registers. Parameter pages: page select 0x54, request 0x64 (bit 7 set: write the load buffer
        /// 0x5C..0x63 into the parameter; clear: copy the parameter into the read buffer 0x3B..0x4A), acknowledge 0x3A = the
        /// request. Page 3 holds each virtual sensor's information (parameter = sensor id) and configuration (sensor id + 0x40:
        /// rate in Hz, latency, sensitivity, range, 16 bits little endian). An enabled sensor puts an event into the FIFO at
        /// its rate: the time stamp (0xFD/0xFC high and low word of 1/32000 s ticks; 0xF7/0xF6 for wakeup ids) and its id
        /// with its values. The chunk stream reads the byte count (0x38, little endian) and then that many FIFO bytes (0x00).
        /// RAM patch: chip control 0x34 with bit 1 starts an upload, the bytes go to 0x96, their CRC-32 reads at 0x97..0x9A.
        /// Meta events (0xFE, 0xF8 for wakeup ids: type, sensor id, value): configuring a sensor queues sample rate changed
        /// (2) and power mode changed (3); chip control 0x34 with bit 0 while the host interface control 0x55 has its
        /// self-test bit (6) queues the self-test results (15) of accelerometer (1), magnetometer (14) and gyroscope (16),
        /// all passed (0). While a sensor is enabled a debug packet (0xF5, 13 bytes: text and its length) says the time each
        /// second. 0x32 = 0xFE flushes the FIFO; the buffer registers 0x00..0x31 give its next whole events when read.
        /// </summary>
        internal class Bhi160
        {
            private const int FIFO_BYTES = 4096, CHUNK_BYTES = 48, BUFFER_BYTES = 0x32;
            private readonly byte[] memory;
            private readonly Dictionary<int, byte[]> parameters = new Dictionary<int, byte[]>();
            private readonly Dictionary<int, double> nextSample = new Dictionary<int, double>();
            private readonly List<byte[]> fifo = new List<byte[]>();
            private readonly Stopwatch clock = Stopwatch.StartNew();
            private byte[] chunk = new byte[0];
            private uint crc = 0xFFFFFFFF;
            private double nextDebug;

            public Bhi160(byte[] memory)
            {
                this.memory = memory;
            }

            /// <summary>Register values; the FIFO's byte count at 0x38.</summary>
            public byte[] Read(int register, int count)
            {
                Fill();
                int bytes = Math.Min(fifo.Sum(e => e.Length), 0xFFFF);
                memory[0x38] = (byte)bytes;
                memory[0x39] = (byte)(bytes >> 8);
                if (register == 0x00)
                {
                    Array.Clear(memory, 0, BUFFER_BYTES);
                    for (int at = 0; fifo.Count > 0 && at + fifo[0].Length <= Math.Min(count, BUFFER_BYTES); fifo.RemoveAt(0))
                    {
                        fifo[0].CopyTo(memory, at);
                        at += fifo[0].Length;
                    }
                }
                return Enumerable.Range(register, count).Select(r => memory[r & 0xFF]).ToArray();
            }

            /// <summary>After the board wrote count bytes from register on.</summary>
            public void Written(int register, int count)
            {
                if (register <= 0x64 && 0x64 < register + count)
                    Request(memory[0x64]);
                if (register == 0x34 && (memory[0x34] & 0x02) != 0)
                    crc = 0xFFFFFFFF;
                if (register == 0x34 && (memory[0x34] & 0x01) != 0 && (memory[0x55] & 0x40) != 0)
                    foreach (byte id in new byte[] { 0x01, 0x0E, 0x10 })
                        fifo.Add(new byte[] { 0xFE, 15, id, 0 });
                if (register == 0x32 && memory[0x32] == 0xFE)
                    fifo.Clear();
                if (register != 0x96)
                    return;
                for (int i = 0; i < count; i++)
                {
                    crc ^= memory[(0x96 + i) & 0xFF];
                    for (int bit = 0; bit < 8; bit++)
                        crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1));
                }
                BitConverter.GetBytes(~crc).CopyTo(memory, 0x97);
            }

            /// <summary>A block of the chunk stream: the count register gives the whole events that fit in a frame, then the FIFO gives them.</summary>
            public byte[] Chunk(int register)
            {
                if (register != 0x38)
                    return chunk;
                Fill();
                var taken = new List<byte>();
                while (fifo.Count > 0 && taken.Count + fifo[0].Length <= CHUNK_BYTES)
                {
                    taken.AddRange(fifo[0]);
                    fifo.RemoveAt(0);
                }
                chunk = taken.ToArray();
                return new[] { (byte)chunk.Length, (byte)(chunk.Length >> 8) };
            }

            private void Request(byte request)
            {
                int key = memory[0x54] << 8 | (request & 0x7F);
                if ((request & 0x80) != 0)
                {
                    parameters[key] = memory.Skip(0x5C).Take(8).ToArray();
                    nextSample.Remove(request & 0x3F);
                    if (key >> 8 == 3 && (request & 0x7F) > 0x40)
                        foreach (byte type in new byte[] { 2, 3 })
                            fifo.Add(new byte[] { (byte)((request & 0x20) != 0 ? 0xF8 : 0xFE), type, (byte)((request & 0x7F) - 0x40), 0 });
                }
                else
                {
                    byte[] value;
                    if (!parameters.TryGetValue(key, out value))
                        value = Information(key);
                    Array.Clear(memory, 0x3B, 16);
                    Array.Copy(value, 0, memory, 0x3B, Math.Min(value.Length, 16));
                }
                memory[0x3A] = request;
            }

            /// <summary>Page 3, parameters 1..0x3F: the sensor's type, driver id and version, resolution, maximum rate and event size.</summary>
            private static byte[] Information(int key)
            {
                int id = key & 0xFF;
                if (key >> 8 != 3 || id == 0 || id >= 0x40)
                    return new byte[16];
                return new byte[] { (byte)id, 1, 1, 0, 0, 0, 16, 0, 200, 0, 0, 0, 0, 0, (byte)Length(id & 0x1F), 0 };
            }

            /// <summary>Bytes of a sensor's event, its id included (0 for types the hub doesn't have).</summary>
            private static int Length(int type)
            {
                switch (type)
                {
                    case 0x1: case 0x2: case 0x3: case 0x4: case 0x9: case 0xA: return 8;
                    case 0xE: case 0x10: return 14;
                    case 0xB: case 0xF: case 0x14: return 11;
                    case 0x6: return 4;
                    case 0x11: case 0x12: case 0x16: case 0x17: case 0x18: case 0x19: return 1;
                    case 0x5: case 0x7: case 0x8: case 0xC: case 0xD: case 0x13: case 0x15: case 0x1F: return 3;
                    default: return 0;
                }
            }

            /// <summary>The events of the enabled sensors due until now (a second at most); the oldest drop when the FIFO is full.</summary>
            private void Fill()
            {
                double now = clock.Elapsed.TotalSeconds;
                foreach (KeyValuePair<int, byte[]> parameter in parameters.Where(p => p.Key >> 8 == 3 && (p.Key & 0xFF) > 0x40).ToList())
                {
                    int id = (parameter.Key & 0xFF) - 0x40, rate = BitConverter.ToUInt16(parameter.Value, 0);
                    if (rate == 0 || Length(id & 0x1F) == 0)
                        continue;
                    double t = nextSample.ContainsKey(id) ? Math.Max(nextSample[id], now - 1) : now;
                    for (; t <= now; t += 1.0 / rate)
                        fifo.Add(Event(id, t));
                    nextSample[id] = t;
                    if (now >= nextDebug)
                    {
                        byte[] text = System.Text.Encoding.ASCII.GetBytes(("time " + (int)now + " s").PadRight(12).Substring(0, 12));
                        fifo.Add(new byte[] { 0xF5, 12 }.Concat(text).ToArray());
                        nextDebug = Math.Floor(now) + 1;
                    }
                }
                while (fifo.Sum(e => e.Length) > FIFO_BYTES)
                    fifo.RemoveAt(0);
            }

            /// <summary>Time stamp and values: orientation turns once in 12 s, the rotation vectors with it, the others follow a wave.</summary>
            private static byte[] Event(int id, double t)
            {
                int type = id & 0x1F, length = Length(type);
                uint ticks = (uint)(t * 32000);
                bool wakeup = (id & 0x20) != 0;
                var packet = new List<byte> { (byte)(wakeup ? 0xF7 : 0xFD), (byte)(ticks >> 16), (byte)(ticks >> 24), (byte)(wakeup ? 0xF6 : 0xFC), (byte)ticks, (byte)(ticks >> 8), (byte)id };
                double heading = t * 30 % 360;
                for (int i = 1; i + 1 < length; i += 2)
                {
                    double value = type == 0x3 ? new[] { heading, 20 * Math.Sin(t), 10 * Math.Sin(t * 0.7) }[Math.Min(i / 2, 2)] * 32768 / 360
                        : type == 0xB || type == 0xF || type == 0x14 ? new[] { 0, 0, Math.Sin(heading * Math.PI / 360), Math.Cos(heading * Math.PI / 360), 0 }[i / 2] * 16383
                        : 4000 * Math.Sin(Math.PI * t + i);
                    packet.Add((byte)(short)value);
                    packet.Add((byte)((short)value >> 8));
                }
                if (length % 2 == 0)
                    packet.Add(3);
                return packet.ToArray();
            }
        }
    }
}
