// Stand-in for the BHI260AP sensor hub on shuttle 0x119: the host interface that the BHY2 plug-in drives, written from its frames.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace USBIOCOMLib
{
    internal partial class Board
    {
        /// <summary>
        /// The hub's host interface, no firmware behind it: commands written to channel 0 (0x00) as [command, length,
        /// payload] (16-bit little endian), parameter replies on the status channel 3 as [parameter, length, value],
        /// sensor events in the non-wake-up FIFO channel 2 (wake-up FIFO 1 stays empty), each FIFO read as a 2-byte
        /// length and then its bytes. Boot status (0x25): host interface ready, flash detected, and image verified once
        /// an image was uploaded (any image is taken); booting it sets the RAM version (0x20). Interrupt status (0x2D):
        /// status ready while a reply waits. Product id 0x89 at 0x1C. Configuring a sensor queues its meta events (id 254, then
        /// type, sensor id and a value): sample rate changed (2), power mode changed (3), sensor status (6) with accuracy 3.
        /// </summary>
        private class Bhi260 : Sensor
        {
            private readonly List<byte> command = new List<byte>();
            private readonly Queue<byte> status = new Queue<byte>();
            private readonly Queue<byte>[] fifos = { null, new Queue<byte>(), new Queue<byte>() };
            private readonly List<byte> metaEvents = new List<byte>();
            private readonly Dictionary<int, byte[]> parameters = new Dictionary<int, byte[]>();
            private readonly Dictionary<int, double> nextSample = new Dictionary<int, double>();
            private readonly Dictionary<int, byte> secondaryBus = new Dictionary<int, byte>();
            /// <summary>The hub's sensors: the ids below the custom ones and one custom sensor (ids 160 to 191).</summary>
            private const int CustomSensor = 160;
            private readonly Stopwatch clock = Stopwatch.StartNew();
            private double lastTransfer;
            private int uploadLeft;
            /// <summary>The host registers (the board's memory of a sensor would take a channel write as a burst).</summary>
            private readonly byte[] registers = new byte[0x100];

            public Bhi260()
            {
                Address = 0x28; ChipRegister = 0x1C; ChipId = 0x89; DataRegister = 0x01; DataLength = 6;
                new byte[] { 0x89, 0x01, 0x2E, 0x14 }.CopyTo(registers, 0x1C);
                registers[0x25] = 0x11;
            }

            public void Write(int register, byte[] data)
            {
                if (register == 0x14 && data.Length > 0 && data[0] == 1)
                {
                    parameters.Clear(); status.Clear(); command.Clear(); metaEvents.Clear(); uploadLeft = 0;
                }
                if (register != 0x00)
                {
                    Array.Copy(data, 0, registers, register, Math.Min(data.Length, registers.Length - register));
                    return;
                }
                foreach (byte b in data)
                {
                    if (uploadLeft > 0) { uploadLeft--; continue; }
                    command.Add(b);
                    if (command.Count < 4) continue;
                    int code = command[0] | command[1] << 8, length = command[2] | command[3] << 8;
                    if (code == 0x0002)
                    {
                        // Upload to program RAM: the length counts 4-byte words.
                        uploadLeft = 4 * length;
                        registers[0x25] |= 0x20;
                        command.Clear();
                    }
                    else if (command.Count == 4 + length)
                    {
                        Run(code, command.Skip(4).ToArray());
                        command.Clear();
                    }
                }
            }

            private void Run(int code, byte[] payload)
            {
                if (code == 0x0003)
                {
                    // Boot program RAM.
                    registers[0x20] = 0x90; registers[0x21] = 0x14;
                }
                else if (code == 0x000D)
                {
                    // Configure sensor: [sid, rate (float), latency (3 bytes)] kept as its configuration parameter.
                    parameters[0x500 | payload[0]] = payload.Skip(1).Concat(new byte[5]).Take(12).ToArray();
                    metaEvents.AddRange(new byte[] { 254, 2, payload[0], 0, 254, 3, payload[0], 0, 254, 6, payload[0], 3 });
                }
                else if (code == 0x000A)
                {
                    // Soft pass-through with a device on the hub's secondary bus, a register memory per address: [mode (bit 0:
                    // write), rate (2), interface, address, count, register] then the bytes to write. The result is the
                    // completion status (1, done), the request and the bytes read.
                    var read = new List<byte>();
                    bool write = (payload[0] & 1) == 1;
                    for (int i = 0; i < (write ? payload.Length - 8 : payload[6]); i++)
                    {
                        int key = payload[5] << 8 | (payload[7] + i) & 0xFF;
                        byte value;
                        if (write) secondaryBus[key] = payload[8 + i];
                        else read.Add(secondaryBus.TryGetValue(key, out value) ? value : (byte)0);
                    }
                    Reply(code, new byte[] { 1 }.Concat(payload.Take(8)).Concat(read).ToArray());
                }
                else if ((code & 0xF000) == 0x1000)
                    Reply(code & 0x0FFF, Parameter(code & 0x0FFF));
                else if (code >= 0x0100)
                    parameters[code] = payload;
            }

            /// <summary>The status channel holds the reply to the last request: its code, length and value.</summary>
            private void Reply(int code, byte[] value)
            {
                status.Clear();
                foreach (byte b in new[] { (byte)code, (byte)(code >> 8), (byte)value.Length, (byte)(value.Length >> 8) }.Concat(value))
                    status.Enqueue(b);
            }

            /// <summary>A parameter as written, else: sensor information (0x3xx, zeros for a sensor the hub lacks), configuration (0x5xx), FIFO control (0x103), physical sensor status (0x121..0x125).</summary>
            private byte[] Parameter(int number)
            {
                byte[] value;
                if (parameters.TryGetValue(number, out value))
                    return value;
                int sid = number & 0xFF;
                float rate = Enabled().Select(s => Rate(s)).DefaultIfEmpty(0).Max();
                if (number >> 8 == 3 && sid > CustomSensor)
                    return new byte[28];
                if (number >> 8 == 3)
                    return new byte[] { (byte)sid, 0, 1, 1, 8, 0, 16, 0 }.Concat(BitConverter.GetBytes(800f)).Concat(new byte[8])
                        .Concat(new[] { (byte)(EventSize(sid) + 1) }).Concat(BitConverter.GetBytes(1f)).Concat(new byte[3]).ToArray();
                if (number >> 8 == 5)
                    return new byte[12];
                if (number == 0x103)
                    return new byte[4].Concat(BitConverter.GetBytes(4096)).Concat(new byte[4]).Concat(BitConverter.GetBytes(4096)).ToArray();
                if (number >= 0x121 && number <= 0x125)
                    return new byte[] { (byte)sid, 0, 0, 0, 8, 0, (byte)(rate > 0 ? 0xE0 : 0x20), 0, 0 }.Concat(BitConverter.GetBytes(rate)).Concat(new byte[11]).ToArray();
                return new byte[8];
            }

            private IEnumerable<int> Enabled()
            {
                return parameters.Keys.Where(k => k >> 8 == 5 && Rate(k & 0xFF) > 0).Select(k => k & 0xFF).ToList();
            }

            private float Rate(int sid)
            {
                byte[] value;
                return parameters.TryGetValue(0x500 | sid, out value) ? BitConverter.ToSingle(value, 0) : 0;
            }

            /// <summary>Bytes after the sensor id: 3 axes of 16 bits, a quaternion and its accuracy, or head orientation angles and their accuracy; other sensors send no events here.</summary>
            private static int EventSize(int sid)
            {
                return sid < 33 || sid == 43 || sid == 44 ? 6 : (sid >= 34 && sid <= 41) || (sid >= 120 && sid <= 122) ? 10 : sid == 123 || sid == 124 ? 7 : 0;
            }

            public byte[] Read(int register, int count)
            {
                var bytes = new byte[count];
                for (int i = 0; i < count; i++)
                {
                    // A channel read streams that channel; a burst from another register reads registers.
                    int r = (register + i) & 0xFF;
                    bytes[i] = register == 3 ? Take(status) : register == 1 || register == 2 ? Take(Transfer(register)) : r == 0x2D ? (byte)(status.Count > 0 ? 0x20 : 0) : registers[r];
                }
                return bytes;
            }

            private static byte Take(Queue<byte> queue)
            {
                return queue.Count > 0 ? queue.Dequeue() : (byte)0;
            }

            /// <summary>A FIFO read: when the last transfer is read out, the next one holds a time delta and the events due since.</summary>
            private Queue<byte> Transfer(int channel)
            {
                Queue<byte> fifo = fifos[channel];
                if (fifo.Count > 0)
                    return fifo;
                double now = clock.Elapsed.TotalSeconds;
                var events = metaEvents.Take(channel == 2 ? 24 : 0).ToList();
                metaEvents.RemoveRange(0, events.Count);
                foreach (int sid in channel == 2 ? Enabled().Where(s => EventSize(s) > 0) : new int[0])
                {
                    double next;
                    if ((nextSample.TryGetValue(sid, out next) && next > now) || events.Count + EventSize(sid) >= 36) continue;
                    nextSample[sid] = Math.Max(next + 1 / Rate(sid), now);
                    events.Add((byte)sid);
                    for (int axis = 0; axis < EventSize(sid) / 2; axis++)
                    {
                        short value = (short)(axis == 4 ? 3 : 4000 * Math.Sin(2 * Math.PI * 0.5 * now + axis));
                        events.Add((byte)value);
                        events.Add((byte)(value >> 8));
                    }
                    if (EventSize(sid) % 2 == 1) events.Add(3);
                }
                if (events.Count > 0)
                {
                    int ticks = (int)Math.Min(0xFFFF, (now - lastTransfer) * 64000);
                    lastTransfer = now;
                    events.InsertRange(0, new[] { (byte)252, (byte)ticks, (byte)(ticks >> 8) });
                }
                foreach (byte b in new[] { (byte)events.Count, (byte)(events.Count >> 8) }.Concat(events))
                    fifo.Enqueue(b);
                return fifo;
            }
        }
    }
}
