/*
 * Keeps a fixed-size circular store of samples that two readers, display and logging, consume at
 * their own pace from one shared write position. Writes never wait: when the write position
 * catches up with a reader, that reader skips forward, so its oldest unread sample is lost and it
 * holds at most size samples.
 */
using System;

namespace GarmeZo
{
    public class RingBuffer<T>
    {
        private T[] templatearraybuffer;
        int writeptr;
        int readptrfordisplay;
        int readptrforlogging;
        int maximumcount;
        /// <summary>
        /// Allocates no array; only the sized constructor gives a usable buffer.
        /// </summary>
        public RingBuffer()
        {
        }
        public RingBuffer(int size)
        {

            // One spare slot keeps equal read and write positions meaning empty. Wrapping with &
            // maximumcount works only when size is one less than a power of two: size 255 gives
            // 256 slots and (255 + 1) & 255 = 0.
            templatearraybuffer = new T[size + 1];
            maximumcount = size;
        }
        public T M_ReadOneSampleForDisplay()
        {
            // An empty reader gets default(T), which for a reference type cannot be told apart
            // from a stored null.
            T returndata = default(T);
            if (readptrfordisplay != writeptr)
            {
                returndata = templatearraybuffer[readptrfordisplay];
                // Only the display read clears the slot, and only once logging has already read it.
                if (M_GetBufferCountForLogging() < M_GetBufferCountForDisp())
                {
                    Array.Clear(templatearraybuffer, readptrfordisplay, 1);
                }
                readptrfordisplay = (readptrfordisplay + 1) & maximumcount;
            }
            return returndata;
        }
        public T M_ReadOneSampleForLogging()
        {
            T returndata = default(T);
            if (readptrforlogging != writeptr)
            {
                returndata = templatearraybuffer[readptrforlogging];
                readptrforlogging = (readptrforlogging + 1) & maximumcount;
            }
            return returndata;
        }
        public void M_WriteOneSample(T objTSample)
        {
            templatearraybuffer[writeptr] = objTSample;
            writeptr += 1;
            if (writeptr > maximumcount)
            {
                writeptr = 0;
            }
            if (readptrfordisplay == writeptr)
            {
                readptrfordisplay = (readptrfordisplay + 1) & maximumcount;

            }
            if (readptrforlogging == writeptr)
            {
                readptrforlogging = (readptrforlogging + 1) & maximumcount;

            }

        }
        public int M_GetBufferCountForDisp()
        {
            // Example with size 255: writeptr 2 and readptrfordisplay 254 give (2 - 254) & 255 =
            // 4, the samples in slots 254, 255, 0 and 1.
            return ((writeptr - readptrfordisplay) & maximumcount);
        }
        public int M_GetBufferCountForLogging()
        {
            return ((writeptr - readptrforlogging) & maximumcount);
        }
        public void M_ClearBuffer()
        {
            Array.Clear(templatearraybuffer, 0, templatearraybuffer.Length);
            readptrforlogging = 0;
            readptrfordisplay = 0;
            writeptr = 0;
        }
    }
}
