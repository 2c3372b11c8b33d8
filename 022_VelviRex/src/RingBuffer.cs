/*
 * A generic circular buffer with one write position and two independent readers, one for display
 * and one for logging, each with its own pointer and count. When a write reaches a reader's
 * position, that reader is moved forward and its oldest unread sample is dropped, so writes never
 * wait.
 */
using System;

namespace VelviRex
{
    //Only power of 2 would be supported by this ring buffer
    public class RingBuffer<T>
    {
        /// <summary>
        /// Allocates nothing; only the sized constructor creates the array.
        /// </summary>
        public RingBuffer()
        {
        }

        public RingBuffer(int size)
        {
            //Ring buffer would have one entry unused, hence the size is incremented.
            templatearraybuffer = new T[size + 1];
            maximumcount = size;
        }

        /// <summary>
        /// Returns default(T) when empty. After returning a sample it clears that slot, so a
        /// logging reader that has not reached the slot yet will find default(T) there.
        /// </summary>
        public T M_ReadOneSampleForDisplay()
        {
            T objTSensorSample = default(T);

            if (readptrfordisplay != writeptr)
            {
                objTSensorSample = templatearraybuffer[readptrfordisplay];
                Array.Clear(templatearraybuffer, readptrfordisplay, 1);
                // Pointers advance by adding one and masking with maximumcount; with maximumcount
                // 7, pointer 7 becomes (8 & 7) = 0.
                readptrfordisplay = (readptrfordisplay + 1) & maximumcount;
            }
            return objTSensorSample;
        }

        public T M_ReadOneSampleForLogging()
        {
            T objTSensorSample = default(T);
            if (readptrforlogging != writeptr)
            {
                objTSensorSample = templatearraybuffer[readptrforlogging];
                readptrforlogging = (readptrforlogging + 1) & maximumcount;
            }
            return objTSensorSample;
        }

        public void M_WriteOneSample(T objTSample)
        {
            templatearraybuffer[writeptr] = objTSample;
            writeptr = (writeptr + 1) & maximumcount;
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
            int count;
           
            // With maximumcount 7, writeptr 2 and readptrfordisplay 6 give (2 - 6) & 7 = 4 unread
            // samples.
            count = (writeptr - readptrfordisplay) & maximumcount;            

            return count;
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

        T[] templatearraybuffer;
        int writeptr;
        int readptrfordisplay;
        int readptrforlogging;
        int maximumcount;
    }
}
