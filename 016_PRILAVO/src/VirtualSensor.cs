namespace PRILAVO
{
    /// <summary>
    /// Class that defines a virtual sensor.
    /// </summary>
    public class VirtualSensor
    {
        /// <summary>
        /// Plain data holder for one virtual sensor's settings. No setter checks or converts its
        /// value, so range checks belong to the callers.
        /// </summary>
        private string _name;
        private int _pageNumber;
        /// <summary>
        /// Sid and PageNumber are stored as int even though Accuracy is a byte. Any narrowing to
        /// the chip's register widths happens outside this class.
        /// </summary>
        private int _sid;
        private byte _accuracy;
        private int _readConfigNumber;
        private int _writeConfigNumber;
        private int _range;
        /// <summary>
        /// SamplingRate is a float, so fractional rates are kept as given.
        /// </summary>
        private float _samplingRate;
        /// <summary>
        /// NoOfDataChannels is not tied to any data buffer here. It is only stored.
        /// </summary>
        private int _noOfDataChannels;

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the page number.
        /// </summary>
        /// <value>
        /// The page number.
        /// </value>
        public int PageNumber
        {
            get { return _pageNumber; }
            set { _pageNumber = value; }
        }

        /// <summary>
        /// Gets or sets the accuracy.
        /// </summary>
        /// <value>
        /// The accuracy.
        /// </value>
        public byte Accuracy
        {
            get { return _accuracy; }
            set { _accuracy = value; }
        }

        /// <summary>
        /// Gets or sets the Sensor ID.
        /// </summary>
        /// <value>
        /// The SID.
        /// </value>
        public int Sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        /// <summary>
        /// Gets or sets the read configuration number.
        /// </summary>
        /// <value>
        /// The read configuration number.
        /// </value>
        public int ReadConfigNumber
        {
            get { return _readConfigNumber; }
            set { _readConfigNumber = value; }
        }

        /// <summary>
        /// Gets or sets the write configuration number.
        /// </summary>
        /// <value>
        /// The write configuration number.
        /// </value>
        public int WriteConfigNumber
        {
            get { return _writeConfigNumber; }
            set { _writeConfigNumber = value; }
        }

        /// <summary>
        /// Gets or sets the range.
        /// </summary>
        /// <value>
        /// The range.
        /// </value>
        public int Range
        {
            get { return _range; }
            set { _range = value; }
        }

        /// <summary>
        /// Gets or sets the sampling rate.
        /// </summary>
        /// <value>
        /// The sampling rate.
        /// </value>
        public float SamplingRate
        {
            get { return _samplingRate; }
            set { _samplingRate = value; }
        }

        /// <summary>
        /// Gets or sets the no of data channels.
        /// </summary>
        /// <value>
        /// The no of data channels.
        /// </value>
        public int NoOfDataChannels
        {
            get { return _noOfDataChannels; }
            set { _noOfDataChannels = value; }
        }

        /// <summary>
        /// Gets or sets the max latency.
        /// </summary>
        /// <value>
        /// The max latency.
        /// </value>
        public int MaxLatency { get; set; }

        /// <summary>
        /// Gets or sets the sensitivity.
        /// </summary>
        /// <value>
        /// The sensitivity.
        /// </value>
        public int Sensitivity { get; set; }
    }
}
