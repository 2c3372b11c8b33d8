using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace VelviRex
{
    /**  
      ExportRegister Class writes sensor settings and register values to a csv file
   */
    public class ExportRegister
    {
        #region Private Variables
        /// <summary>
        /// The first save dialog opens in the user's Documents folder. After a successful pick, it
        /// opens in the last chosen folder.
        /// </summary>
        private string _dataExportDirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);  // Intitilaize the directory path
        private StreamWriter _fileWriter;
        /// <summary>
        /// This is the same delimiter used for log files, so exported CSVs and logs share one
        /// separator.
        /// </summary>
        private string _characterDelimiter = Utility.InitializeLogFileDelimiter();
        #endregion

        #region Public Functions

        /// <summary>
        /// @brief Ensures that required directory and file is created
        /// @returns bool - status of create file action
        /// </summary>
        public bool PrepareDatalog()
        {
            //bool isFileCreated - to create file by defaults as false
            bool isFileCreated = false;
            // fileDialog - filerDialog object to open file dialog window 
            SaveFileDialog fileDialog = new SaveFileDialog();
            //fileDialog.Filter - filteres type to .csv
            fileDialog.Filter = "csv files (*.csv)|*.csv";
            //fileDialog.Title - to updating title     
            fileDialog.Title = "Select a file to save the register values";
            // Initializing fileDialog.InitialDirectory  to _dataExportDirectoryPath - Last data savepath was current location
            fileDialog.InitialDirectory = _dataExportDirectoryPath;
            // Restores the process's current directory after the dialog closes. The remembered
            // export folder is tracked separately in _dataExportDirectoryPath.
            fileDialog.RestoreDirectory = true;
            //Open save file dialog 
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // string.EndsWith is case-sensitive, so a name ending in ".CSV" is rejected with
                // the format message. Cancelling the dialog returns false with no message.
                if (fileDialog.FileName.EndsWith(".csv"))
                {
                    // _dataExportDirectoryPath - Last data save essential in resulted directory path Tempary storage
                    _dataExportDirectoryPath = Path.GetDirectoryName(fileDialog.FileName);
                    //check file staus  
                    if (CreateFile(fileDialog))
                    {
                        // Update isFileCreated in case of data hitted
                        isFileCreated = true;
                    }
                    else
                    {
                        // Update isFileCreated in case of data not hitted
                        isFileCreated = false;
                    }
                }
                else
                {
                    // assing _dataExportDirectoryPath to null for invalid file
                    _dataExportDirectoryPath = null;
                    // update isFileCreated in case fo inavlid 
                    isFileCreated = false;
                    // Invalid file then opening error message if try clicking on invalid file then display error message in msgbox state       
                    MessageBox.Show("Expected file format is .csv", "Development Desktop", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Every Log* method writes through _fileWriter, so this must have returned true before
            // any of them is called.
            return isFileCreated;
        }

        /// <summary>
        /// @brief Captures and Writes configuration of the sensor/device
        ///         in to the csv file
        /// @param sensorSettings - Stores the current sensor settings.
        /// </summary>
        public void LogHeaderAndSensorSettings(Dictionary<string, string> sensorSettings, string sensorName)
        {
            // Updating Header '# Development Desktop'
            _fileWriter.WriteLine("# Development Desktop");
            // Updating UI version check
            _fileWriter.WriteLine("# User Interface" +
                                    _characterDelimiter + Utility.GetMajorMinorVersion());
            // Updating file SensorName   
            _fileWriter.WriteLine("# Sensor Name" +
                                   _characterDelimiter + sensorName);
            // Updating Time stamp the for file _characterDelimiter
            _fileWriter.WriteLine("# Timestamp" +
                                    _characterDelimiter + DateTime.Now.ToString());

            // Iterate through all configuration data
            foreach (KeyValuePair<string, string> keyValuePair in sensorSettings)
            {
                // Updating value to sensorSettings as keyValuePair
                _fileWriter.WriteLine(keyValuePair.Key + _characterDelimiter + keyValuePair.Value);
            }
            // Updating blank line
            _fileWriter.WriteLine();
        }

        /// <summary>
        /// Writes one row per label, with a column for each interface list that is not null. Labels
        /// must have at least as many entries as the value lists. When both lists are given but
        /// their counts differ, only the header and a blank line are written.
        /// </summary>
        public void LogsensorData(List<String> labels, List<string> spiValue, List<string> i2cValue)
        {
            // Updating string value as sting.empty
            string columnHeaders = string.Empty;
            // field name update       
            columnHeaders = "Interface Mode" + _characterDelimiter;

            // spcValue not equal to null - Check spiValue for null condition 
            if (spiValue != null)
            {
                // updating spi  + spi csv delimiter
                columnHeaders = columnHeaders + "SPI" + _characterDelimiter;
            }

            // i2cValue not equal to null - Check i2cValue for null condition   
            if (i2cValue != null)
            {
                // updating columnHeaders content to i2cvalue csv header string
                columnHeaders += "I2C";
            }

            // Write the column heading to CSV file
            _fileWriter.WriteLine(columnHeaders);

            // spcValue not equal to null - Check spiValue for null condition and i2cValue not equal to null - Check i2cValue for null condition   
            if (spiValue != null && i2cValue != null)
            {
                // spiValue.Count = i2cValue.Count - Check spiValue , i2cValue for both are equal
                if (spiValue.Count == i2cValue.Count)
                {
                    // Iterate thru each i2cvalue and spivalue
                    for (int iterator = 0; iterator < spiValue.Count; iterator++)
                    {

                        // update all three lables exists update the same to csv
                        _fileWriter.WriteLine(
                                labels[iterator]
                                + _characterDelimiter 
                                + spiValue[iterator]
                                + _characterDelimiter
                                + i2cValue[iterator]);

                    }
                }
            }
            // i2cValue not equal to null - Check i2cValue for null condition  
            else if (i2cValue != null)
            {
                // Iterate thru each i2cvalue  
                for (int iterator = 0; iterator < i2cValue.Count; iterator++)
                {
                    // update lables and i2c exists then update csv 
                    _fileWriter.WriteLine(
                            labels[iterator]
                            + _characterDelimiter
                            + i2cValue[iterator]);
                }
            }

            // spiValue not equal to null - Check spiValue for null condition  
            else if (spiValue != null)
            {
                // Iterate thru spiValue   
                for (int iterator = 0; iterator < spiValue.Count; iterator++)
                {
                    // update all lables and spi for existance then update csv
                    _fileWriter.WriteLine(
                            labels[iterator]
                            + _characterDelimiter
                            + spiValue[iterator]);
                }
            }
            // Updating blank line
            _fileWriter.WriteLine();

        }

        /// <summary>
        /// @brief Writes Binary value along with Hex value into csv.
        ///         Depending on the headerNeeded status for first page
        ///         Register Address header in the csv is written.
        /// @param spiValue - Binary Hex value.
        /// @param i2cValue - Binary Hex value.
        /// @param headerNeeded - Represents Register Address header needed
        /// </summary>
        public void LogBinaryViewData(int startAddress, bool headerNeeded, String pageName, List<byte> spiValue, List<byte> i2cValue, bool newline = true)
        {
            // Each interface takes two columns, binary and hex. That is why SPI and I2C each
            // appear twice in the first header row.
            String columnHeaders; // to store headers
            if (headerNeeded)    // to check whether the header needed
            {
                columnHeaders = "Interface Mode" + _characterDelimiter;

                if (spiValue != null)
                {
                    // updates spi headers as columnHeaders + ' SPI'
                    columnHeaders = columnHeaders + "SPI" + _characterDelimiter + "SPI" + _characterDelimiter;
                }

                if (i2cValue != null)
                {
                    // updates i2c headers as columnHeaders + ' I2C' 
                    columnHeaders = columnHeaders + "I2C" + _characterDelimiter + "I2C";
                }

                // Write the column heading to CSV file for interface Mode
                _fileWriter.WriteLine(columnHeaders);

                if (spiValue != null && i2cValue != null)
                {
                    columnHeaders = "Binary Value" + _characterDelimiter + "Hex Value" + _characterDelimiter;
                     columnHeaders = columnHeaders + "Binary Value" + _characterDelimiter + "Hex Value" + _characterDelimiter;
                }
                else if (i2cValue != null)
                {
                    columnHeaders = "Binary Value" + _characterDelimiter + "Hex Value" + _characterDelimiter;
                }
                else if (spiValue != null)
                {
                    columnHeaders = "Binary Value" + _characterDelimiter + "Hex Value" + _characterDelimiter;
                }

                // Write the column heading to CSV file
                _fileWriter.WriteLine("Register Address" + _characterDelimiter + columnHeaders);
            }

            // The page name is written straight before "Contents" with no separator. For example,
            // "Page0" gives "Page0Contents".
            if (pageName!=null)
            {
                _fileWriter.WriteLine(pageName + "Contents");
            }


            // Checking for NULL condition
            if (spiValue != null && i2cValue != null)
            {
                // Iterate thru spiValue
                for (int iterator = 0; iterator < spiValue.Count; iterator++)
                {
                    // convert the address decimal to hex 
                    _fileWriter.Write((startAddress++).ToString("X02") + "h" + _characterDelimiter);
                    // update spi binary and hex values
                    if (spiValue != null)
                    {
                        // A byte of 5 is written as "00000101" followed by the delimiter and "05".
                        _fileWriter.Write(Convert.ToString(spiValue[iterator], 2).PadLeft(8, '0') + _characterDelimiter + spiValue[iterator].ToString("X02"));
                        _fileWriter.Write(_characterDelimiter);
                    }
                    // update i2c binary and hex values
                    if (i2cValue != null)
                    {
                        _fileWriter.WriteLine(Convert.ToString(i2cValue[iterator], 2).PadLeft(8, '0') + _characterDelimiter + i2cValue[iterator].ToString("X02"));
                    }
                }
            }
            else if (spiValue != null)
            {
                for (int iterator = 0; iterator < spiValue.Count; iterator++)
                {
                    _fileWriter.Write((startAddress++).ToString("X02") + "h" + _characterDelimiter);
                    _fileWriter.WriteLine(Convert.ToString(spiValue[iterator], 2).PadLeft(8, '0') + _characterDelimiter + spiValue[iterator].ToString("X02"));
                }
            }
            else if (i2cValue != null)
            {
                for (int iterator = 0; iterator < i2cValue.Count; iterator++)
                {
                    _fileWriter.Write((startAddress++).ToString("X02") + "h" + _characterDelimiter);
                    _fileWriter.WriteLine(Convert.ToString(i2cValue[iterator], 2).PadLeft(8, '0') + _characterDelimiter + i2cValue[iterator].ToString("X02"));
                }
            }
            // Updating blank line
            if (newline)
            {
                _fileWriter.WriteLine();
            }
        }

        /// <summary>
        /// Both lists must be non-null, and address must have an entry for each byte. Unlike
        /// LogBinaryViewData, addresses come from the caller, not a counter.
        /// </summary>
        public void LogPressureSensorBinaryViewData(List<String> address, bool headerNeeded, List<byte> spiValue, List<byte> i2cValue)
        {
            if (headerNeeded)    // to check whether the header needed
            {
               _fileWriter.WriteLine("Interface Mode" + _characterDelimiter + "SPI" + _characterDelimiter +
                   "SPI" + _characterDelimiter + "I2C" + _characterDelimiter + "I2C");

               _fileWriter.WriteLine("Register Address" + _characterDelimiter + "Binary Value" + _characterDelimiter + "Hex Value" + _characterDelimiter +
                    "Binary Value" + _characterDelimiter + "Hex Value");
            }

            // When the SPI and I2C counts differ, no rows are written, only the optional header
            // and a blank line.
            if (spiValue.Count == i2cValue.Count)
            {
                // Iterate thru spiValue
                for (int iterator = 0; iterator < i2cValue.Count; iterator++)
                {
                    {
                        _fileWriter.Write(address[iterator] + _characterDelimiter);
                        _fileWriter.Write(Convert.ToString(spiValue[iterator], 2).PadLeft(8, '0') + _characterDelimiter + spiValue[iterator].ToString("X02"));
                        _fileWriter.Write(_characterDelimiter);
                        _fileWriter.WriteLine(Convert.ToString(i2cValue[iterator], 2).PadLeft(8, '0') + _characterDelimiter + i2cValue[iterator].ToString("X02"));
                    }
                }
            }
            // Updating blank line
            _fileWriter.WriteLine();
        }

        /// <summary>
        /// The row count comes from i2cValue when present, otherwise from spiValue. registerName
        /// and the SPI list must be at least that long. With both lists null, only the header and a
        /// blank line are written.
        /// </summary>
        public void LogTrimRegisterData(List<string> registerName, List<string> spiValue, List<string> i2cValue, bool headerNeeded)
        {
            int length = 0;
            if (spiValue != null)
            {
                length = spiValue.Count;
            }

            if (i2cValue != null)
            {
                length = i2cValue.Count;
            }

            if (headerNeeded)
            {
                string csvHeader = "Trim Register Contents" + _characterDelimiter;
                if (spiValue != null)
                {
                    csvHeader = csvHeader + "SPI" + _characterDelimiter;
                }

                if (i2cValue != null)
                {
                    csvHeader += "I2C";
                }
                _fileWriter.WriteLine(csvHeader);
            }

            for (int iterator = 0; iterator < length; iterator++)
            {
                string fileString = registerName[iterator] + _characterDelimiter;
                if (spiValue != null)
                {
                    fileString = fileString + spiValue[iterator] + _characterDelimiter;
                }

                if (i2cValue != null)
                {
                    fileString += i2cValue[iterator];
                }
                _fileWriter.WriteLine(fileString);
            }
            // Updating blank line
            _fileWriter.WriteLine();
        }

        /// <summary>
        /// Writes one row per channel: mean offset, sample standard deviation, and noise density.
        /// The header is written only for "Accelerometer" or "Gyroscope". Any other sensorName gets
        /// data rows without a header.
        /// </summary>
        public void LogNoiseAndOffsetValue(List<double> samplevalues, bool headerNeeded, string channelName,bool newlineRequired = false,
            string sensorName= "Accelerometer", int odrValue=200,int averagingFactor =2)
        {
            double offset;
            if (headerNeeded)
            {

                if(sensorName == "Accelerometer")
                    _fileWriter.WriteLine("Channel Name" + _characterDelimiter + "Offset[g]" + _characterDelimiter + "Noise[g]" + _characterDelimiter + "Noise Density[g/rtHz]");
                else if(sensorName == "Gyroscope")
                    _fileWriter.WriteLine("Channel Name" + _characterDelimiter + "Offset[dps]" + _characterDelimiter + "Noise[dps]" + _characterDelimiter + "Noise Density[dps/rtHz]");
            }

            double stdDev;
            double noiseDensity;
            if (samplevalues.Count > 0)
            {
                offset = samplevalues.Average();

                // This is the sample (n-1) standard deviation. With exactly one sample the
                // division is 0/0, which gives NaN in double arithmetic.
                stdDev = Math.Sqrt(samplevalues.Sum(val => (val - offset) * (val - offset)) / (samplevalues.Count - 1));
                // odrValue / averagingFactor is double division. With the defaults, 200/2 = 100
                // and sqrt gives 10, so a stdDev of 0.002 becomes 0.0002. With 25/2, the result
                // is 12.5.
                noiseDensity = stdDev / Math.Sqrt((double)odrValue / averagingFactor);

                //For Accelerometer to give proper output@0g
                if (sensorName == "Accelerometer")
                {
                    // Removes 1 g of gravity from an axis that points along it. A mean of 0.98
                    // becomes -0.02, and -1.01 becomes -0.01. The thresholds are not symmetric
                    // (0.7 up, -0.8 down). This runs after the noise calculation, which therefore
                    // still uses the unadjusted mean.
                    if (offset > 0.7)
                        offset -= 1;
                    else if (offset < -0.8)
                        offset += 1;
                }
            }
            else
            {
                // An empty sample list still writes a row, with all values set to zero.
                offset = 0;
                stdDev = 0;
                noiseDensity =0;
            }
            _fileWriter.WriteLine(channelName + _characterDelimiter + offset.ToString() + _characterDelimiter + stdDev.ToString() + _characterDelimiter + noiseDensity.ToString());
            // Updating blank line           
            if (newlineRequired)
            {
                _fileWriter.WriteLine();
            }

        }

        /// <summary>
        /// @brief Releases resources associated with file writer object
        /// </summary>
        public void CloseDatalogFile()
        {
            // fileWriter- streanmwriter object
            if (_fileWriter != null)
            {
                // If not NULL then close the streamwriter object
                _fileWriter.Close();
                // and Update fileWriter to null
                _fileWriter = null;
            }
        }
        #endregion

        #region Private _AuxillaryFunctions

        /// <summary>
        /// @brief Creats a CSV file based in user specified file name and path
        /// @param fileDialog - SaveFileDialog object, users to write save options such as file name and path
        /// </summary>
        private bool CreateFile(SaveFileDialog fileDialog)
        {
            // Function returns TRUE if file is successfull created else FALSE.

            try
            {
                // Closes any earlier export first, so only one file is open per instance.
                CloseDatalogFile();
                // FileMode.Create truncates an existing file. FileShare.ReadWrite lets other
                // programs open the file while it is being written.
                _fileWriter = new StreamWriter((File.Open(fileDialog.FileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite)));
                // Each line reaches the disk immediately, so a partial export survives a crash.
                _fileWriter.AutoFlush = true;
            }
            catch (Exception ex)
            {
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Exception on creating csv file \n" + ex.Message);
                MessageBox.Show("Could not create a file.Please try again.", "Development Desktop",
                   MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;

        }
        #endregion
    }
}
