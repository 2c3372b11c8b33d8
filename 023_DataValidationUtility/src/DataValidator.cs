/*
 * Tracks the timestamps of incoming sensor samples and turns them into packet-loss figures, which
 * are appended to a text log for each sensor. Callers use the shared DataValidator instance: they
 * assign SensorTimeCollection, feed samples through AddSensorTime, and then call
 * LogDataValidationData. LogDataValidationData calls CalculateDataLossPercentage, which fills
 * _primarySensorTimeCollection, so the rest of the logging relies on that call running first.
 * AddSensorTime scales each raw time and banks elapsed time whenever the sensor counter drops, and
 * ExecutedTimeInSecond adds that banked time to the span of the latest segment. Expected packets
 * are the ODR times that session time, compared with the samples received, first for primary
 * samples and then for each secondary sensor type.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DataValidationUtility
{
  /// <summary>
  /// Members start at 1, so a SensorTimeData whose SensorType is left at its default of 0 matches
  /// none of the three filters in GenerateSecondarySensorDataLog and is left out of the per-sensor
  /// lines.
  /// </summary>
  public enum SensorType
  {
    /// <summary>
    /// Accelerometer
    /// </summary>
    Accelerometer = 1,

    /// <summary>
    /// Gyroscope
    /// </summary>
    Gyro,

    /// <summary>
    /// Magnetometer
    /// </summary>
    Magnometer
  }

  /// <summary>
  /// Holds the figures already formatted as text for the log; ReturnDataValidatorResponse fills all
  /// five.
  /// </summary>
  public class DataValidatorResponse
  {
    public string Odr { get; set; }

    public string PacketsExpected { get; set; }

    public string PacketsReceived { get; set; }

    public string PacketsLost { get; set; }

    public string PacketLoss { get; set; }
  }

  public class SensorTimeData
  {
    /// <summary>
    /// Holds the raw counter value until AddSensorTime multiplies it by SecOffSet in place, so the
    /// caller's object afterwards holds the scaled value.
    /// </summary>
    public double SensorTime { get; set; }

    public SensorType SensorType { get; set; }

    /// <summary>
    /// Primary samples feed the headline figures; all others are reported per SensorType.
    /// </summary>
    public bool IsPrimary { get; set; }

    /// <summary>
    /// Read only when the first and last SensorTime of a segment are equal, as a fallback span.
    /// </summary>
    public DateTime FifoSensorLoggedTime { get; set; }

    /// <summary>
    /// FIFO samples skip the counter-reset check in AddSensorTime.
    /// </summary>
    public bool IsFifo { get; set; }
  }

  public class DataValidator
  {
    /// <summary>
    /// Multiplier applied to every raw SensorTime, so a raw value of 2500000 is stored as about
    /// 2.5.
    /// </summary>
    private const double SecOffSet = 0.000001f;

    /// <summary>
    /// Relative path, combined with the user's local application data folder in
    /// PerformWriteLogToFile.
    /// </summary>
    private const string DataValidationLogDir = @"Ixdalin Cydevex\Development Desktop\DataValidationLogs";

    private static DataValidator _instance;

    /// <summary>
    /// Seconds banked from segments that ended with a counter reset; ExecutedTimeInSecond adds this
    /// to the current segment's span.
    /// </summary>
    private double _sensorCounterResetValue;

    /// <summary>
    /// Position in SensorTimeCollection where the current segment starts; it stays 0 until a reset
    /// is seen.
    /// </summary>
    private int _sensorCounterResetIndex;

    #region Properties

    /// <summary>
    /// The handle data validator ui display
    /// </summary>
    public Action<bool> HandleDataValidatorUIDisplay { get; set; }

    /// <summary>
    /// The primary sensor time collection
    /// </summary>
    private List<SensorTimeData> _primarySensorTimeCollection { get; set; }

    /// <summary>
    /// Gets or sets the sensor time collection.
    /// </summary>
    /// <value>
    /// The all sensors collection.
    /// </value>
    public List<SensorTimeData> SensorTimeCollection { get; set; }

    /// <summary>
    /// Check if Data Validator Logging is enabled
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance is logging enabled; otherwise, <c>false</c>.
    /// </value>
    public bool IsLoggingEnabled { get; set; }

    #endregion Properties

    public static void Main() { } 

    #region Constrcutor

    /// <summary>
    /// Prevents a default instance of the <see cref="DataValidator"/> class from being created.
    /// </summary>
    private DataValidator() { }

    #endregion Constrcutor

    #region Public Methods

    /// <summary>
    /// Gets the instance.
    /// </summary>
    /// <value>
    /// The instance.
    /// </value>
    public static DataValidator Instance
    {
      // Created on first access and reused for every later call, so all callers share the
      // collections and the reset state.
      get
      {
        if (_instance == null)
        {
          _instance = new DataValidator();
        }
        return _instance;
      }
    }

    /// <summary>
    /// Adds the sensor time.
    /// </summary>
    /// <param name="sensorTimeObj">The sensor time object.</param>
    public void AddSensorTime(SensorTimeData sensorTimeObj)
    {
      // SensorTimeCollection is never created by this class, so samples are dropped until a caller
      // assigns it.
      if (SensorTimeCollection == null || sensorTimeObj == null) { return; }

      if (SensorTimeCollection.Count != 0)
      {
        var lastRecordedSensorTime = SensorTimeCollection.LastOrDefault().SensorTime;
        // A new scaled time below the last stored time means the counter restarted. Example:
        // stored 1.0, 2.0, 3.0 with reset index 0; a raw 500000 scales to 0.5, so 3.0 − 1.0 = 2.0
        // seconds is banked and the reset index becomes 3, where 0.5 is then stored.
        if (sensorTimeObj.SensorTime * SecOffSet < lastRecordedSensorTime && !sensorTimeObj.IsFifo)
        {
          var sensorTimeInSeconds = SensorTimeCollection.LastOrDefault().SensorTime - SensorTimeCollection[_sensorCounterResetIndex].SensorTime;
          _sensorCounterResetValue += sensorTimeInSeconds;

          // This index marks where the current segment starts in SensorTimeCollection. It is mapped
          // to the primary and per-type lists before GetRange is used on them.
          _sensorCounterResetIndex = SensorTimeCollection.Count;
        }
      }

      // Scaling happens after the comparison, which is why the check above multiplies the new
      // value itself.
      sensorTimeObj.SensorTime *= SecOffSet;
      SensorTimeCollection.Add(sensorTimeObj);
    }

    /// <summary>
    /// Calculates the data loss percentage.
    /// </summary>
    /// <param name="odrValue">The odr value.</param>
    /// <returns></returns>
    public DataValidatorResponse CalculateDataLossPercentage(string odrValue)
    {
      var odr = ConvertInputStringToDouble(odrValue);

      // Returns null when there are no samples or no primary samples; LogDataValidationData then
      // writes nothing.
      if (SensorTimeCollection == null || !SensorTimeCollection.Any()) { return null; }

      // Stored in a field because LogDataValidationData reads this list after this call returns.
      _primarySensorTimeCollection = SensorTimeCollection.Where(x => x.IsPrimary).ToList();

      if (_primarySensorTimeCollection == null || !_primarySensorTimeCollection.Any()) { return null; }

      var lastExecutedTimeInSeconds = ExecutedTimeInSecond(_primarySensorTimeCollection);

      // Example: "100Hz" gives 100, and a session time of 2.5 seconds expects 250 packets.
      var packetsExpected = odr * lastExecutedTimeInSeconds;

      var packetsReceived = _primarySensorTimeCollection.Count;

      return ReturnDataValidatorResponse(packetsExpected, packetsReceived, odr);
    }

    /// <summary>
    /// Handles the data validation logging.
    /// </summary>
    /// <param name="enableLogging">if set to <c>true</c> [enable logging].</param>
    public void HandleDataValidationLogging(bool enableLogging)
    {
      IsLoggingEnabled = enableLogging;

      // The logging flag is set even when no display callback is attached.
      if (HandleDataValidatorUIDisplay == null) { return; }

      HandleDataValidatorUIDisplay(enableLogging);
    }

    /// <summary>
    /// Logs the data validation data.
    /// </summary>
    /// <param name="odrValue">The odr value.</param>
    /// <param name="sensorName">Name of the sensor.</param>
    /// <param name="configData">The configuration data.</param>
    public void LogDataValidationData(string odrValue, string sensorName, string configData = "")
    {
      if (string.IsNullOrEmpty(sensorName)) { return; }

      var dataValidatorResponse = CalculateDataLossPercentage(odrValue);
      if (dataValidatorResponse == null) { return; }

      var executedTime = string.Empty;

      // With a single primary sample, the session time stays an empty string in the log.
      if (_primarySensorTimeCollection.Count > 1)
      {
        var lastExecutedTimeInSeconds = ExecutedTimeInSecond(_primarySensorTimeCollection);
        executedTime = string.Format("{0:N2}", lastExecutedTimeInSeconds);
      }

      var secondarySensorDataCollection = SensorTimeCollection.Where(x => !x.IsPrimary);

      var secondaryDataLog = string.Empty;

      if (secondarySensorDataCollection != null && secondarySensorDataCollection.Any())
      {
        secondaryDataLog = GenerateSecondarySensorDataLog(secondarySensorDataCollection.ToList(), odrValue);
      }

      var builder = new StringBuilder();
      builder.Append("=================================================" + "\n");
      // GetEntryAssembly names the process's entry program, not necessarily this library.
      builder.Append(string.Format("Application Name: {0}\n", Assembly.GetEntryAssembly().GetName().Name));
      builder.Append(string.Format("Application Version: {0}\n", Assembly.GetEntryAssembly().GetName().Version));
      builder.Append(string.Format("Log Datetime: {0}\n", DateTime.Now));
      builder.Append(string.Format("ODR: {0}\n", dataValidatorResponse.Odr));
      builder.Append(string.Format("Number of Packets Expected: {0}\n", dataValidatorResponse.PacketsExpected));
      builder.Append(string.Format("Number of Packets Received: {0}\n", dataValidatorResponse.PacketsReceived));
      builder.Append(string.Format("Packets Missed: {0}\n", dataValidatorResponse.PacketsLost));
      builder.Append(string.Format("Packet Loss: {0}\n", dataValidatorResponse.PacketLoss));
      builder.Append(string.Format("Session Time: {0} sec\n\n", executedTime));
      builder.Append(string.Format("{0}\n\n", configData));

      builder.Append(secondaryDataLog);
      builder.Append("=================================================" + "\n");

      PerformWriteLogToFile(builder.ToString(), sensorName);

      // The banked reset time, the reset index and the primary list are cleared here, as the next
      // session starts a new SensorTimeCollection.
      _sensorCounterResetValue = 0;
      _sensorCounterResetIndex = 0;

      _primarySensorTimeCollection?.Clear();
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Executeds the time in second.
    /// </summary>
    /// <param name="collection">The collection.</param>
    /// <returns></returns>
    private double ExecutedTimeInSecond(List<SensorTimeData> collection)
    {
      // SensorTimeData does not override Equals, so this set matches by object reference. The
      // given list is an order-preserving filter of SensorTimeCollection, so samples stored before
      // the reset sit at its front, and their count is where its current segment begins. Example:
      // primary times 1.0, 2.0, 3.0, 0.5, 1.5 with reset index 3 skip three, span 1.5 − 0.5 = 1.0,
      // plus 2.0 banked gives 3.0 seconds.
      var samplesBeforeReset = new HashSet<SensorTimeData>(SensorTimeCollection.Take(_sensorCounterResetIndex));
      var resetIndex = collection.Count(x => samplesBeforeReset.Contains(x));
      var dataCollection = collection.GetRange(resetIndex, collection.Count - resetIndex);

      var executedTime = dataCollection.LastOrDefault().SensorTime - dataCollection.FirstOrDefault().SensorTime;

      // A zero span, as with one sample in the segment, falls back to the wall-clock times logged
      // with the samples.
      if (executedTime == 0)
      {
        executedTime = (dataCollection.LastOrDefault().FifoSensorLoggedTime - dataCollection.FirstOrDefault().FifoSensorLoggedTime).TotalSeconds;
      }

      // Banked time is shared, so each per-type list also gets the full reset time added.
      executedTime += _sensorCounterResetValue;

      return executedTime;
    }

    /// <summary>
    /// Converts the input string to double.
    /// </summary>
    /// <param name="input">The input.</param>
    /// <returns></returns>
    private double ConvertInputStringToDouble(string input)
    {
      if (string.IsNullOrEmpty(input)) { return 0; }

      double number;
      // Lowercasing first lets "Hz", "HZ" or "hz" be stripped; parsing uses the current culture,
      // and any unparsable text yields 0.
      if (!double.TryParse(input.ToLower().Replace("hz", string.Empty), out number))
      {
        return 0;
      }

      return number;
    }

    /// <summary>
    /// Returns the data validator response.
    /// </summary>
    /// <param name="packetsExpected">The packets expected.</param>
    /// <param name="packetsReceived">The packets received.</param>
    /// <param name="odrValue">The odr value.</param>
    /// <returns></returns>
    private DataValidatorResponse ReturnDataValidatorResponse(double packetsExpected, double packetsReceived, double odrValue)
    {
      // The expected count is truncated, not rounded, before subtraction, and a surplus of
      // received packets is clamped to zero missed.
      var packetsLost = (int)packetsExpected - packetsReceived;
      packetsLost = (packetsLost > 0) ? packetsLost : 0;

      // Example: expected 250 and received 240 give 10 missed and 4.00%. With an ODR of 0 the
      // division gives infinity, but the next line replaces it with 0 because no packets count as
      // missed.
      var packetLoss = 100 - (packetsReceived / packetsExpected * 100);
      packetLoss = packetsLost > 0 ? packetLoss : 0;

      // The received count shown is capped at the truncated expected count, so 260 received
      // against 250 expected reports 250.
      var packetsReceivedValue = ((int)packetsExpected < packetsReceived) ? ((int)packetsExpected) : packetsReceived;

      return new DataValidatorResponse
      {
        Odr = string.Format("{0} Hz", odrValue),
        PacketsExpected = ((int)packetsExpected).ToString(),
        PacketsReceived = packetsReceivedValue.ToString(),
        PacketsLost = packetsLost.ToString(),
        PacketLoss = string.Format("{0:N2}%", packetLoss)
      };
    }

    /// <summary>
    /// Generates the secondary sensor data log.
    /// </summary>
    /// <param name="inputCollection">The input collection.</param>
    /// <param name="odrValue">The odr value.</param>
    /// <returns></returns>
    private string GenerateSecondarySensorDataLog(List<SensorTimeData> inputCollection, string odrValue)
    {
      var builder = new StringBuilder();

      var odr = ConvertInputStringToDouble(odrValue);

      // Types are reported in fixed order, accelerometer, gyro, then magnetometer. Each uses the
      // same ODR as the primary figures and writes four lines prefixed with the enum name.
      var accelerometerCollection = inputCollection.Where(x => x.SensorType == SensorType.Accelerometer);
      var gyroCollection = inputCollection.Where(x => x.SensorType == SensorType.Gyro);
      var mageCollection = inputCollection.Where(x => x.SensorType == SensorType.Magnometer);

      if (accelerometerCollection != null && accelerometerCollection.Any())
      {
        var sensorData = accelerometerCollection.FirstOrDefault();
        // Each type's span comes from its own first and last samples in the current segment.
        var executedTime = ExecutedTimeInSecond(accelerometerCollection.ToList());
        var packets = odr * executedTime;
        var receivedPacketsCount = accelerometerCollection.ToList().Count;
        var sensorResponse = ReturnDataValidatorResponse(packets, receivedPacketsCount, odr);
        builder.Append(string.Format("{0}-Number of Packets Expected: {1}\n", sensorData.SensorType, sensorResponse.PacketsExpected));
        builder.Append(string.Format("{0}-Number of Packets Received: {1}\n", sensorData.SensorType, sensorResponse.PacketsReceived));
        builder.Append(string.Format("{0}-Packets Missed: {1}\n", sensorData.SensorType, sensorResponse.PacketsLost));
        builder.Append(string.Format("{0}-Packet Loss: {1}\n", sensorData.SensorType, sensorResponse.PacketLoss));
      }

      if (gyroCollection != null && gyroCollection.Any())
      {
        var sensorData = gyroCollection.FirstOrDefault();
        var executedTime = ExecutedTimeInSecond(gyroCollection.ToList());
        var packets = odr * executedTime;
        var receivedPacketsCount = gyroCollection.ToList().Count;
        var sensorResponse = ReturnDataValidatorResponse(packets, receivedPacketsCount, odr);
        builder.Append(string.Format("{0}-Number of Packets Expected: {1}\n", sensorData.SensorType, sensorResponse.PacketsExpected));
        builder.Append(string.Format("{0}-Number of Packets Received: {1}\n", sensorData.SensorType, sensorResponse.PacketsReceived));
        builder.Append(string.Format("{0}-Packets Missed: {1}\n", sensorData.SensorType, sensorResponse.PacketsLost));
        builder.Append(string.Format("{0}-Packet Loss: {1}\n", sensorData.SensorType, sensorResponse.PacketLoss));
      }

      if (mageCollection != null && mageCollection.Any())
      {
        var sensorData = mageCollection.FirstOrDefault();
        var executedTime = ExecutedTimeInSecond(mageCollection.ToList());
        var packets = odr * executedTime;
        var receivedPacketsCount = mageCollection.ToList().Count;
        var sensorResponse = ReturnDataValidatorResponse(packets, receivedPacketsCount, odr);
        builder.Append(string.Format("{0}-Number of Packets Expected: {1}\n", sensorData.SensorType, sensorResponse.PacketsExpected));
        builder.Append(string.Format("{0}-Number of Packets Received: {1}\n", sensorData.SensorType, sensorResponse.PacketsReceived));
        builder.Append(string.Format("{0}-Packets Missed: {1}\n", sensorData.SensorType, sensorResponse.PacketsLost));
        builder.Append(string.Format("{0}-Packet Loss: {1}\n", sensorData.SensorType, sensorResponse.PacketLoss));
      }

      return builder.ToString();
    }

    /// <summary>
    /// Performs the write log to file.
    /// </summary>
    /// <param name="logString">The log string.</param>
    /// <param name="sensorName">Name of the sensor.</param>
    private void PerformWriteLogToFile(string logString, string sensorName)
    {
      // CreateDirectory builds any missing intermediate folders of the nested path.
      var fileDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DataValidationLogDir);

      if (!Directory.Exists(fileDir))
      {
        Directory.CreateDirectory(fileDir);
      }

      // The sensor name is used unchanged as the file name, so each sensor gets its own log that
      // grows across sessions.
      var filepath = Path.Combine(fileDir, string.Format("{0}.txt", sensorName));

      // A new file gets the text as is; an existing one is appended with WriteLine, which adds one
      // extra line break after the block.
      if (!File.Exists(filepath))
      {
        File.WriteAllText(filepath, logString);
      }
      else
      {
        using (var writer = new StreamWriter(filepath, true))
        {
          writer.WriteLine(logString);
        }
      }
    }

    #endregion Private Methods
  }
}
