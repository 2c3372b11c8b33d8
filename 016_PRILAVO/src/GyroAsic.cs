/*
 * Abstract gyroscope base on top of Asic. Derived classes supply the resolution, the raw signed
 * axis readings and the bandwidth and mode setters, and the nested enums list the choices they
 * accept.
 */
using System;

namespace PrilaVo
{
    public abstract class GyroAsic : Asic
    {
        public abstract byte Resolution { get; set; }

        public abstract short Xvalue { get; }

        public abstract short Yvalue { get; }

        public abstract short Zvalue { get; }

        public abstract void SetBandwidth(GyroAsic.BW bw);

        public abstract void SetMode(byte mode);

        public enum BW
        {
            BW523Hz,
            BW230Hz,
            BW116Hz,
            BW47Hz,
            BW23Hz,
            BW12Hz,
            BW60Hz,
            BW32Hz
        }

        /// <summary>
        /// Members number from 0 in listed order, so this enum runs from G2000 down while
        /// RangeBMI3xy runs from G125 up.
        /// </summary>
        public enum Range
        {
            G2000,
            G1000,
            G500,
            G250,
            G125,
            G62,
            G31,
            G15
        }

        public enum RangeBMI3xy
        {
            G125,
            G250,
            G500,
            G1000,
            G2000,
            G4000,
            G8000,
            G16000
        }

        public enum RangeBmi155
        {
            G2616,
            G1308,
            G654,
            G327,
            G164
        }
    }
}
