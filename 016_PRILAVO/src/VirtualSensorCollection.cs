/*
 * Keeps an in-memory list of VirtualSensor records and answers lookups and updates on them by name
 * or by sid. Add methods skip entries already present; name-based setters change only the first
 * record whose name matches. A sensor counts as active while its SamplingRate is nonzero, which is
 * what the active-list getters and IsActive test. Fixed sid tables classify sensors and are
 * exposed as live list references, so callers that mutate them change the shared lists.
 * VirtualSensorNames is a snapshot taken by StoreVirtualSensorNames and does not follow later
 * changes to the sensor list until that method runs again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarmeZo;

namespace PRILAVO
{
    public class VirtualSensorCollection
    {
        #region Variables
        /// <summary>
        /// Master list that every lookup and setter scans in insertion order. The first match wins
        /// wherever names or sids repeat.
        /// </summary>
        List<VirtualSensor> _list = new List<VirtualSensor>();
        /// <summary>
        /// Snapshot filled only by StoreVirtualSensorNames and returned by VirtualSensorNames.
        /// </summary>
        List<string> _virtualSensorsNames=new List<string>();

        List<int> _intBasedSensorsSidBhy2 = new List<int>() { 5, 14, 23, 48, 50, 52, 53, 57, 55, 59, 61, 63, 67, 69, 70, 75, 77, 94, 136, 137, 138, 139, 140,141, 142, 143}; 
        /// <summary>
        /// Differs from the previous table: 142 is absent, and 153, 154, 156 and 158 are added.
        /// </summary>
        List<int> _intBasedSensorsSidBhy3 = new List<int>() { 5, 14, 23, 48, 50, 52, 53, 57, 55, 59, 61, 63, 67, 69, 70, 75, 77, 94, 136, 137, 138, 139, 140, 141, 143, 153, 154, 156, 158};
        List<int> _customSensorSidBhy2 = new List<int>();//These are custom sensors whose sid will come from BHY2
        Dictionary<string, List<object>> _customSensorDetails = new Dictionary<string, List<object>>();//List Format---> Data Type, Length
        string _prevCustomSensorName = string.Empty;//To get the custom Sensor name at the callback
        public Dictionary<int, string> customSensorName = new Dictionary<int, string>();
        public Dictionary<int, byte> customSensorLength = new Dictionary<int, byte>();
        List<int> _environmentBasedSensorsSidBhy2 = new List<int>() { 129, 131, 133, 135 };//These are environment( Poll based Sensors)-Serial Communication
        List<int> _onChangeEnvironmentalSensorsSidBhy2 = new List<int>() { 128, 130, 132, 134 };

        List<int> _intBasedSensorsSidBhy1 = new List<int>() { 17, 49, 18, 19, 50, 51, 22, 54, 55, 31, 23, 24, 56, 25, 57, 63 };
        /// <summary>
        /// Together with _OffsetSensorsSidBhy2, this table decides which sensors
        /// GetSensorNamesExceptOneShotAndOffset leaves out.
        /// </summary>
        List<int> _oneShotSensorsSidBhy2 = new List<int>() { 55, 138, 141, 142, 143 ,57 ,59 ,61,75,77};
        List<int> _oneShotSensorsSidBhy3 = new List<int>() { 142, 159 };

        List<int> _OffsetSensorsSidBhy2 = new List<int>() { 5, 14, 23, 91, 92, 93, 145 };//This are used to write usability on each sensor in OTG mode description
        #endregion

        #region Properties
        /// <summary>
        /// Returns the last snapshot, not a live view of _list. Call StoreVirtualSensorNames after
        /// adding or removing sensors to refresh it.
        /// </summary>
        public List<string> VirtualSensorNames
        {
            get
            {
                return _virtualSensorsNames;
            }
        }
        public List<VirtualSensor> VirtualSensors
        {
            get
            {
                return _list;
            }
        }

        public List<int> OneShotSensorsSidBhy2
        {
            get
            {
                return _oneShotSensorsSidBhy2;
            }
        }
        public List<int> IntBasedSensorsSidBhy2
        {
            get
            {
                return _intBasedSensorsSidBhy2;
            }
        }
        public List<int> IntBasedSensorsSidBhy3
        {
            get
            {
                return _intBasedSensorsSidBhy3;
            }

        }
        public List<int> OneShotSensorsSidBhy3
        {
            get
            {
                return _oneShotSensorsSidBhy3;
            }
        }
        /// <summary>
        /// The setter replaces the whole list reference, so lists obtained earlier through the
        /// getter no longer reflect this property.
        /// </summary>
        public List<int> CustomVirtualSensorSidBhy2
        {
            get
            {
                return _customSensorSidBhy2;
            }
            set
            {
                _customSensorSidBhy2 = value;
            }
        }
        public Dictionary<string, List<object>> CustomSensorDetails
        {
            get
            {
                return _customSensorDetails;
            }
            set
            {
                _customSensorDetails = value;
            }
        }
        public List<int> EnvironmentBasedSensorsSidBhy2
        {
            get
            {
                return _environmentBasedSensorsSidBhy2;
            }
        }
        public List<int> OnChangeEnvironmentalSensorsSidBhy2
        {
            get
            {
                return _onChangeEnvironmentalSensorsSidBhy2;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Duplicates are detected by name only. The record gets page and config numbers but no
        /// Sid, and it starts with MaxLatency 0.
        /// </summary>
        public void Add(string name, int pageNumber, int readConfigNo, int writeConfigNo, int channelsCount = 0)
        {
            foreach (VirtualSensor vs in _list)
            {
                if (vs.Name == name)
                {
                    return;
                }
            }

            VirtualSensor s = new VirtualSensor() { Name = name, NoOfDataChannels = channelsCount, PageNumber = pageNumber, ReadConfigNumber = readConfigNo, WriteConfigNumber = writeConfigNo, MaxLatency = 0 };
            _list.Add(s);
        }
        /// <summary>
        /// Unlike Add, duplicates are detected by sid. Two sensors with the same name but different
        /// sids can both be stored, and name-based lookups then reach only the earlier one.
        /// </summary>
        public void AddVirtualSensor(string name, int sid, int channelsCount = 0)
        {
            foreach (VirtualSensor vs in _list)
            {
                if (vs.Sid == sid)
                {
                    return;
                }
            }

            VirtualSensor s = new VirtualSensor() { Name = name, NoOfDataChannels = channelsCount, Sid = sid, MaxLatency = 0 };
            _list.Add(s);
  
        }
        /// <summary>
        /// Duplicates are detected by name, so one custom name registered under a second sid is
        /// ignored.
        /// </summary>
        public void AddCustomVirtualSensor(string name, int sid, int channelsCount = 0)
        {
            foreach (VirtualSensor vs in _list)
            {
                if (vs.Name == name)
                {
                    return;
                }
            }

            VirtualSensor s = new VirtualSensor() { Name = name, NoOfDataChannels = channelsCount, Sid = sid, MaxLatency = 0 };
            _list.Add(s);
        }
        /// <summary>
        /// With index -1, details are inserted or overwritten under name. Any other index picks a
        /// position in the dictionary's enumeration: with 3 entries, index 2 passes the 3 &gt;= 3
        /// check, and that entry is removed before name is added. Index 3 is ignored silently.
        /// Dictionary.Add throws if name already exists under another key.
        /// </summary>
        public void AddCustomSensorDetails(string name,List<object> details,int index)
        {
            if (index != -1)
            {
                if (CustomSensorDetails.Count() >= index+1)
                {
                    CustomSensorDetails.Remove(CustomSensorDetails.ElementAt(index).Key);
                    CustomSensorDetails.Add(name, details);
                }
            }
            else
            {
                if (CustomSensorDetails.ContainsKey(name))
                {
                    CustomSensorDetails[name] = details;
                    return;
                }
                else
                    CustomSensorDetails.Add(name, details);
            }
        }
        /// <summary>
        /// Returns 0 when no sensor has this name; otherwise returns the Sid of the first match.
        /// </summary>
        public int GetSidByName(string name)
        {
            int sid = 0;
            if(_list.Exists(s=> s.Name == name))
            sid = _list.First(s => s.Name == name).Sid;

            return sid;
        }
        /// <summary>
        /// Returns an empty string when the sid is unknown; otherwise returns the name of the first
        /// match.
        /// </summary>
        public string GetNameBySid(int sid)
        {
            string name = "";
            if (_list.Exists(s => s.Sid == sid))
                name = _list.First(s => s.Sid == sid).Name;

            return name;
        }
        /// <summary>
        /// Enumerable.First throws InvalidOperationException when no sensor has this name. The same
        /// holds for every getter here that calls First without an Exists check.
        /// </summary>
        public Byte GetAccuracyByName(string name)
        {

            Byte accuracy = _list.First(s => s.Name == name).Accuracy;

            return accuracy;

        }
        public int GetPageNumberByName(string name)
        {
            return _list.First(s => s.Name == name).PageNumber;

        }
        /// <summary>
        /// To get the actual sensor name if we append the sid with name.ex name(269)
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetActualSensorName(string name)
        {
             // Cuts at the first '(' only. "Gravity(5)" becomes "Gravity", while "Gravity (5)"
             // keeps its trailing space.
             if (name.Contains('('))
                return name.Substring(0, name.IndexOf('('));

             return name;
        }
        public int GetReadConfigByName(string name)
        {
            return _list.First(s => s.Name == name).ReadConfigNumber;
        }
        public int GetWriteConfigByName(string name)
        {
            return _list.First(s => s.Name == name).WriteConfigNumber;
        }
        /// <summary>
        /// To get the Range for start sensors
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public int GetRangeByName(string name)
        {
            // 2 is the fallback for any name not matched by the switch below.
            int range = 2;

            string formattedName = name;
            // The sid suffix is removed first, so "Gyroscope(269)" matches the "Gyroscope" case
            // and yields 2000. The comparison is exact and case-sensitive.
            if (name.Contains('('))
            {
                formattedName = name.Substring(0, name.IndexOf('('));
            }

            switch (formattedName)
            {
                case "Accelerometer":
                    range = 4;
                    break;
                case "Magnetometer":
                    range = 2500;
                    break;
                case "Gyroscope":
                    range = 2000;
                    break;
                case "Gravity":
                    range = 4;
                    break;
                case "Linear Acceleration":
                    range = 4;
                    break;
                case "Uncalibrated Magnetometer":
                    range = 2500;
                    break;
                case "Uncalibrated Gyroscope":
                    range = 2000;
                    break;
            }


            return range;
        }
        /// <summary>
        /// Updates only the first sensor with this name; an unknown name is ignored. The rate is
        /// narrowed from double to float.
        /// </summary>
        public void SetRangeAndSamplingRate(string name, int range, double samplingRate)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].Name == name)
                {
                    _list[i].Range = range;
                    _list[i].SamplingRate = (float)samplingRate;
                    return;
                }
            }
        }
        public void SetSensorDetails(string name, double samplingRate, int latency, int range, int sensitivity)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].Name == name)
                {
                    // When all four stored values already match the request, the method returns
                    // without writing.
                    if (_list[i].SamplingRate == samplingRate &&
                        _list[i].MaxLatency == latency &&
                        _list[i].Range == range &&
                        _list[i].Sensitivity == sensitivity)
                    {
                        return;
                    }
                    _list[i].SamplingRate = (float)samplingRate;
                    _list[i].MaxLatency = latency;
                    _list[i].Range = range;
                    _list[i].Sensitivity = sensitivity;
                    return;
                }
            }
        }
        /// <summary>
        /// To set the sampling for significant and step between as these two sensors are using r,b,u for sampling rates
        /// </summary>
        /// <param name="name"></param>
        /// <param name="samplingRate"></param>
        public void SetSigMotionSampleRate(string name, double samplingRate)
        {
            // Changes only SamplingRate, leaving latency, range and sensitivity as they were.
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].Name == name)
                {
                    if (_list[i].SamplingRate == samplingRate)
                    {
                        return;
                    }
                    _list[i].SamplingRate = (float)samplingRate;
                    return;
                }
            }
        }
        public void SetSamplingRateAndLatency(string name, double samplingRate, int latency)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                if (_list[i].Name == name)
                {
                    _list[i].SamplingRate = (float)samplingRate;
                    _list[i].MaxLatency = latency;
                    return;
                }
            }
        }
        /// <summary>
        /// Every record with this sid is updated, unlike the name-based setters, which stop at the
        /// first match.
        /// </summary>
        public void SetAccuracy(byte sid, byte accuracy)
        {
            foreach (var d in _list.Where(w => w.Sid == sid))
            {
                d.Accuracy = accuracy;
            }
        }
        /// <summary>
        /// Fills the ref arguments from the first name match and returns true. On a miss it returns
        /// false and leaves both arguments as the caller passed them.
        /// </summary>
        public bool GetSamplingRateAndLatency(string name,ref double samplingRate, ref int latency)
        {
            foreach (VirtualSensor vs in _list.Where(w => w.Name == name))
            {
                samplingRate = vs.SamplingRate;
                latency = vs.MaxLatency;
                return true;
            }
            return false;

        }
        /// <summary>
        /// Returns 0 for an unknown name, the same value an inactive sensor reports.
        /// </summary>
        public float GetSamplingRateByName(string name)
        {
            float samplingRate = 0;
            if (_list.Any(item => item.Name == name))
            {
                try
                {
                    samplingRate = _list.First(s => s.Name == name).SamplingRate;
                }
                catch (Exception)
                {
                    return samplingRate;
                }
            }
            return samplingRate;

        }
        /// <summary>
        /// Builds a fresh list of all names in insertion order; the name argument does not filter
        /// it.
        /// </summary>
        public List<string> GetVirtualSensorNames(string name="")
        {
            List<string> vSensors = new List<string>();
            foreach (VirtualSensor vs in _list)
            {
                vSensors.Add(vs.Name);
            }
            return vSensors;
        }
        /// <summary>
        /// To Get the Virtual Sensor Instance by its name
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public VirtualSensor GetVirtualSensorInstanceByName(string name)
        {
            // Used as the result when no name matches. The caller then gets a detached instance
            // whose changes never reach _list.
            VirtualSensor vData = new VirtualSensor();

            foreach (VirtualSensor vs in _list)
            {
                if (vs.Name == name)
                {
                    // The stored instance itself is returned, so a caller that edits it changes
                    // the collection's record directly.
                    vData = vs;
                    break;
                }
            }
            return vData;
        }
        public List<string> GetSensorNamesExceptOneShotAndOffset()
        {
            List<string> vSensors = new List<string>();
            foreach (VirtualSensor vs in _list)
            {
              
                // A sensor is excluded when its Sid is in either the one-shot table or the offset
                // table.
                if (!_oneShotSensorsSidBhy2.Contains(vs.Sid) && !_OffsetSensorsSidBhy2.Contains(vs.Sid))
                              vSensors.Add(vs.Name);
              
            }
            return vSensors;
        }

        public List<string> GetSensorNamesExceptIntBasedInBhy1()
        {
            List<string> vSensors = new List<string>();
            foreach (VirtualSensor vs in _list)
            {
                // The record's ReadConfigNumber, not its Sid, is checked against the table.
                if (!_intBasedSensorsSidBhy1.Contains(vs.ReadConfigNumber))
                {
                    vSensors.Add(vs.Name);

                }
            }
            return vSensors;
        }
        public List<string> GetPlottingSensorNames(bool isRawDataRequired = true)
        {
            List<string> vSensors = new List<string>();
            foreach (VirtualSensor vs in _list)
            {
                vSensors.Add(vs.Name);
            }
            // When raw data is requested, which is the default, three fixed names follow the
            // sensor names in the result.
            if (isRawDataRequired)
            {
                vSensors.Add("BSX_A");
                vSensors.Add("BSX_B");
                vSensors.Add("BSX_C");
            }
            return vSensors;
        }

        public List<string> GetCustomSensorNames()
        {
            List<string> vSensors = new List<string>();
            foreach (VirtualSensor vs in _list)
            {
                // The match is a case-sensitive substring test on the name, so "Custom" may appear
                // anywhere in it.
                if (vs.Name.Contains("Custom"))
                    vSensors.Add(vs.Name);
            }
            return vSensors;
        }
        public int GetNoOfChannelsByName(string name)
        {
            return _list.First(s => s.Name == name).NoOfDataChannels;
        }

        /// <summary>
        /// After this call every sensor counts as inactive for IsActive and the GetActive* methods.
        /// </summary>
        public void SetZeroSamplingRate()
        {
            foreach (VirtualSensor vs in _list)
            {
                if (vs.SamplingRate != 0)
                {
                    vs.SamplingRate = 0;
                }
            }
        }
        /// <summary>
        /// Zeroes the rate of the first sensor with this sid, so it drops out of the active lists.
        /// Any exception is swallowed, and an unknown sid does nothing.
        /// </summary>
        public void DisableOneShotAfterTrigger(int sid)
        {
            VirtualSensor vData = new VirtualSensor();
            try
            {
                if (_list.Exists(item => item.Sid == sid))
                {
                    _list.First(s => s.Sid == sid).SamplingRate = 0;
                }
            }
            catch(Exception)
            {
                
            }
            
        }

        public List<string> GetActiveVirtualSensorNames()
        {
            List<string> vSensors = new List<string>();
            foreach (VirtualSensor vs in _list)
            {
                if (vs.SamplingRate != 0)
                {
                    vSensors.Add(vs.Name);
                }
            }
            return vSensors;
        }

        /// <summary>
        /// Returns ReadConfigNumber values of active sensors, whereas GetActiveVirtualSensorIdBHy2
        /// returns their Sid values.
        /// </summary>
        public List<int> GetActiveVirtualSensorId()
        {
            List<int> vSensors = new List<int>();
            foreach (VirtualSensor vs in _list)
            {
                if (vs.SamplingRate != 0)
                {
                    vSensors.Add(vs.ReadConfigNumber);
                }
            }
            return vSensors;
        }
        public List<int> GetActiveVirtualSensorIdBHy2()
        {
            List<int> vSensors = new List<int>();
            foreach (VirtualSensor vs in _list)
            {
                if (vs.SamplingRate != 0)
                {
                    vSensors.Add(vs.Sid);
                }
            }
            return vSensors;
        }
        /// <summary>
        /// Empties only the sensor list. The name snapshot, the custom-sensor tables and the sid
        /// tables keep their contents.
        /// </summary>
        public void Clear()
        {
            _list.Clear();
        }

        public void RemoveVirtualSensors(int sid)
        {
            // Removes only the first record with this sid. Returning right after Remove keeps the
            // foreach from advancing over the list it has just changed.
            foreach (VirtualSensor v in _list)
            {
                if (v.Sid == sid)
                {
                    _list.Remove(v);
                    return;
                }
            }
        }

        public bool IsActive(string virtualSensorName)
        {
            // When the name is unknown, this fresh instance is tested instead, so the result
            // depends on VirtualSensor's default SamplingRate.
            VirtualSensor vData = new VirtualSensor();
            if (_list.Exists(s => s.Name == virtualSensorName))
            {
                vData = _list.First(s => s.Name == virtualSensorName);
            }

            if (vData.SamplingRate > 0)
            { return true; }
            else
                return false;
        }

        /// <summary>
        /// Replaces the snapshot behind VirtualSensorNames with the current names in list order.
        /// </summary>
        public void StoreVirtualSensorNames(string name="")
        {
            _virtualSensorsNames = GetVirtualSensorNames(name);
        }
        #endregion
    }
}
