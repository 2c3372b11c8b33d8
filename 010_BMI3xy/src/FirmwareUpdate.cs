/*
 * Lets the user pick a C header file, reads every `unsigned char name[] = { ... };` array from it,
 * and sends the first three arrays, as hex text, to a RAM patch call chosen by
 * `CBoard.SensorName`. The owning BMI3xy screen is then refreshed. ExtractAllArrays fills the two
 * shared dictionaries, and the upload handler reads them right after each call. Closing only hides
 * the form unless CloseForm is true, so its fields and state carry over to the next time it is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Linq;
using SensorSerializerManager.Handlers.BmiHandler;
using System.Threading;
using LorveZo;

namespace BMI3xy
{
    public partial class FirmwareUpdate : Form
    {
        #region Variables Declaration

        private OpenFileDialog _openFileDialog;
        private OpenFileDialog _configFileDialog;
        /// <summary>
        /// Opening folder for the header picker, used only when the folder exists; the path is
        /// built with a Windows backslash.
        /// </summary>
        string _firmwarePath = Application.StartupPath + @"\Firmware\BMI3xy";
        /// <summary>
        /// Both dictionaries are keyed by array name and cleared at the start of each extraction.
        /// The upload reads them by position with ElementAt, so it relies on the order the arrays
        /// appear in the file.
        /// </summary>
        Dictionary<string, byte[]> extractedByteArrays = new Dictionary<string, byte[]>();
        Dictionary<string, string> extractedStringArrays = new Dictionary<string, string>();
        private BMI3xy _objBmi3xy;
        /// <summary>
        /// Interface setup runs once per form instance. The flag is cleared before the setup call,
        /// so a failing setup is not retried on the next click.
        /// </summary>
        bool isFirstTime = true;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="FirmwareUpdate"/> class.
        /// </summary>
        /// <param name="bmi3xy">The BMI3xy application object.</param>
        public FirmwareUpdate(BMI3xy bmi3xy)
        {
            InitializeComponent();
            _objBmi3xy = bmi3xy;
            _openFileDialog = new OpenFileDialog();
            _openFileDialog.Title = " Select a file to upload ...";
            _openFileDialog.Filter = "Header File | *.h";
            _openFileDialog.InitialDirectory = Application.StartupPath;
            _openFileDialog.CheckFileExists = true;
            _openFileDialog.RestoreDirectory = false;

            _configFileDialog = new OpenFileDialog();
            _configFileDialog.Title = " Select the image config file...";
            _configFileDialog.Filter = "Image config file|*.xml";
            _configFileDialog.CheckFileExists = true;
            _configFileDialog.RestoreDirectory = false;
        }
        public bool IsFirmwareUpdateCompleted { set; get; }



        /// <summary>
        /// Checks that the header file exists, parses it, runs the sensor-specific patch, reports
        /// the result, then replays the main window's current mode handlers. Any exception from
        /// parsing or patching is shown in a message box.
        /// </summary>
        private void BtnFlashFirmware_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string filePath = txtFileName.Text;
            if (!File.Exists(filePath))
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show("Please select a valid header file.");
            }
            else
            {
                try
                {
                    if (isFirstTime)
                    {
                        isFirstTime = false;
                        InterfaceSelection objSensorSelection = new InterfaceSelection(_objBmi3xy, _objBmi3xy.SensorObject); 
                        // Calls the interface form's Apply handler directly with null arguments to
                        // put the board connection in place before the first patch.
                        objSensorSelection.btnApply_Click(null, null);
                    }

                    // Read file content
                    string fileContent = File.ReadAllText(filePath);

                    // Extract data
                    ExtractAllArrays(fileContent);
                    // Stays -1 when the sensor name matches none of the three exact strings, so an
                    // unknown sensor reports "Ram Patch failed".
                    int retCode = -1;

                    if(CBoard.SensorName == "BMI330")
                    {
                        // A file with fewer than three arrays makes ElementAt throw. The catch
                        // below then shows it as a file error.
                        retCode = Bmi3SerializerHandler.Instance.Bmi330RamPatchUpdate(extractedStringArrays.ElementAt(0).Value, extractedStringArrays.ElementAt(1).Value, extractedStringArrays.ElementAt(2).Value);                     
                    }
                    else if (CBoard.SensorName == "BMI323")
                    {
                        retCode = Bmi3SerializerHandler.Instance.Bmi323RamPatchUpdate(extractedStringArrays.ElementAt(0).Value, extractedStringArrays.ElementAt(1).Value, extractedStringArrays.ElementAt(2).Value);                       
                    }
                    else if (CBoard.SensorName == "BMI325")
                    {
                        retCode = Bmi3SerializerHandler.Instance.Bmi325RamPatchUpdate(extractedStringArrays.ElementAt(0).Value, extractedStringArrays.ElementAt(1).Value, extractedStringArrays.ElementAt(2).Value);
                    }
                    if (retCode == 0)
                    {
                        MessageBox.Show("Ram Patch has been applied successfully.\n", "Development Desktop",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // With CloseForm false this only hides the form (see
                        // FirmwareUpdate_FormClosing), so the refresh below still runs.
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Ram Patch failed.\n", "Development Desktop",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } 

                    // to refresh current screen
                    if (_objBmi3xy.rdbHearable.Checked)
                    {
                        _objBmi3xy.rdbHearable_CheckChanged(null, null);
                    }
                    else if (_objBmi3xy.rdbSmartPhone.Checked)
                    {
                        _objBmi3xy.rdbSmartPhone_CheckChanged(null, null);                        
                    }
                    else if(_objBmi3xy.rdbWearable.Checked)
                    {
                        _objBmi3xy.rdbWearable_CheckChanged(null, null);
                    }
                    // Joining the current thread with a timeout acts as a 200 ms pause on the UI
                    // thread before the MCU handler is replayed.
                    Thread.CurrentThread.Join(200);
                    if (_objBmi3xy.chkMcuEnable.Checked)
                    {
                        _objBmi3xy.chkMcuEnable_CheckedChanged(null, null);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error reading the file: " + ex.Message, "Development Desktop",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Reached after both success and a caught error; the missing-file branch resets
                // the cursor earlier itself.
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Extract all arrays 
        /// </summary>
        /// <param name="fileContent">Content of the header file.</param>
        void ExtractAllArrays(string fileContent)
        {
            try
            {
                // Clearing first keeps arrays from a previously parsed file out of this upload.
                extractedByteArrays.Clear();
                extractedStringArrays.Clear();

                // Regex to match array definitions in the form of "unsigned char arrayName[] = { ... };"
                string regexPattern = @"unsigned\s+char\s+(\w+)\s*\[\s*\]\s*=?\s*\{([^}]*)\};";

                // Match all arrays in the file
                var matches = Regex.Matches(fileContent, regexPattern, RegexOptions.Singleline);

                // Loop through all matches and extract array names and values
                foreach (Match match in matches)
                {
                    // Group 2 holds the text up to the first closing brace. For example, `unsigned
                    // char p[] = { 0x1A, 0x2b };` gives name "p" and body " 0x1A, 0x2b ".
                    string arrayName = match.Groups[1].Value;  // Array name
                    string arrayValuesString = match.Groups[2].Value; // Array values (comma-separated)

                    Console.WriteLine("Extracting array: " + arrayName);  // Debugging message

                    // Split the array values by comma
                    string[] arrayValues = arrayValuesString.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

                    // Convert the string array to byte array and handle errors
                    byte[] hexArray = Array.ConvertAll(arrayValues, element =>
                    {
                        try
                        {
                            // Only a lowercase "0x" prefix is removed. A value such as "0X1A"
                            // fails to parse, and one above FF throws an overflow error.
                            return byte.Parse(element.Trim().Replace("0x", ""), System.Globalization.NumberStyles.HexNumber);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine($"Error parsing element '{element}': {ex.Message}");
                            // Rethrowing stops ConvertAll and the whole extraction, so no partial
                            // byte array is stored for this name.
                            throw;  // Re-throw the error to abort the process
                        }
                    });

                    // Store the byte array
                    extractedByteArrays[arrayName] = hexArray;

                    // Join the array values to a comma-separated string
                    string hexString = string.Join(", ", arrayValues).Trim();

                    // Store the string representation
                    extractedStringArrays[arrayName] = hexString;


                    // Debugging outputs
                    Console.WriteLine($"Array {arrayName} extracted as byte array with {hexArray.Length} elements.");
                    Console.WriteLine("Array " + arrayName + " extracted as string: " + hexString);  // Print the extracted string
                }

                // If no arrays are found
                if (matches.Count == 0)
                {
                    // Finding no arrays is not an error here. The upload then fails later, when
                    // ElementAt finds the dictionary empty.
                    Console.WriteLine("No unsigned char arrays found in the file.");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error extracting arrays: " + ex.Message);
                // Passes the failure up to BtnFlashFirmware_Click, which shows it to the user.
                throw;  // Abort if parsing fails
            }
        }

        /// <summary>
        /// Uses its own short-lived dialog, opening in the firmware folder when it exists, and
        /// writes the chosen path into the read-only text box that the upload reads.
        /// </summary>
        private void BtnSelectFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Header Files (*.h)|*.h";
                openFileDialog.Title = "Select a Header File";

             
                // Check if the folder exists, else fall back to the application folder
                if (Directory.Exists(_firmwarePath))
                {
                    openFileDialog.InitialDirectory = _firmwarePath;
                }
                else
                {
                    openFileDialog.InitialDirectory = Application.StartupPath;
                }

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txtFileName.Text = openFileDialog.FileName;
                }
            }
        }
        /// <summary>
        /// FirmwareUpdate_s the form closing.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        void FirmwareUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling and hiding keeps this instance alive for reuse. Only a caller that sets
            // CloseForm to true lets the form really close.
            if (!CloseForm)
            {
                e.Cancel = true;        // To cancel the form close event
                this.Hide();
            }
        }

        /// <summary>
        /// Gets or sets the close form.
        /// </summary>
        /// <value><c>true</c> if [close form]; otherwise, <c>false</c>.</value>
        [DefaultValue(false)]
        public bool CloseForm
        {
            set;
            get;
        }

        /// <summary>
        /// Shows the chosen XML file path in its read-only text box; the dialog is kept as a field,
        /// so it is reused across clicks.
        /// </summary>
        private void BtnSelectXmlFile_Click(object sender, EventArgs e)
        {
            if (_configFileDialog.ShowDialog() == DialogResult.OK)
                textBox1.Text = _configFileDialog.FileName;
        }
    }
}
