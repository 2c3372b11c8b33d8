/*
 * Parses a SPIRIT-schema XML configuration, read from a file path or a memory stream, into a
 * memory map of address blocks that hold registers and their bit fields. The constructor runs the
 * whole load. LoadConfigFile picks one memoryMap element, ReadAddressBlock builds each block,
 * ReadRegister builds its registers and ReadField builds their fields. Each level passes the
 * owning block's name down, because several naming and access rules depend on it. Registers end up
 * sorted by address offset, fields by bit offset and blocks by base address, while SPI addresses
 * from the output block are collected into spiAddressOfGPIO.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text.RegularExpressions;


namespace BMA510
{
    /// <summary>
    /// Holds one addressBlock element of the configuration; ConfigReader sets its properties from
    /// child elements and fills its registers through AddRegister.
    /// </summary>
    public class AddressBlock
    {
        /// <summary>
        /// Address block name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Address block description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Address block base address
        /// </summary>
        public int BaseAddress { get; set; }
        /// <summary>
        /// Address block range
        /// </summary>
        public int Range { get; set; }
        /// <summary>
        /// Address block width
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// Address block write-ability
        /// </summary>
        public bool Writeable { get; set; }

        /// <summary>
        /// Specifies if this address block belongs to DMR page
        /// </summary>
        public bool IsDMRPage { get; set; }

        /// <summary>
        /// Address block base address for DMR page
        /// </summary>
        public int InitialBaseAddress { get; set; }

        /// <summary>
        /// DMR page number to which this address block belongs to
        /// </summary>
        public byte DMRPageNo { get; set; }
        /// <summary>
        /// Sort replaces this list with a new one, so a Registers reference taken before Sort still
        /// points at the old, unsorted list.
        /// </summary>
        private List<Register> _objRegisters = new List<Register>();
        /// <summary>
        /// List of registers in the address block
        /// </summary>
        public List<Register> Registers { get { return _objRegisters; } }

        /// <summary>
        /// Adds a register to the list of registers
        /// </summary>
        /// <param name="register">To be added register</param>
        public void AddRegister(Register register)
        {
            // Registers without fields are dropped here, so the block only ever lists registers
            // with at least one field; a null register throws.
            if (register.Fields.Count > 0)
            {
                _objRegisters.Add(register);
            }
        }

        /// <summary>
        /// Empties the list of regsiters
        /// </summary>
        public void ClearRegisters()
        {
            _objRegisters.Clear();
        }
        /// <summary>
        /// Sorts the registers according to the register address offset
        /// </summary>
        /// 
        public void Sort()
        {
            // OrderBy is stable, so registers with equal offsets keep the order in which they were
            // added.
            _objRegisters = _objRegisters.OrderBy(register => register.AddressOffset).ToList();
        }
    }
    /// <summary>
    /// Configuration file reader: reads XML configuration files conform with the SPIRIT recommendations and compiles a
    /// list of memory blocks
    /// </summary>
    public class ConfigReader
    {
        /// <summary>
        /// Creates an instance of configuration file reader and loads the content of the configuration file
        /// </summary>
        public ConfigReader(string configFileName, MemoryStream configFile,string sensorName)
        {
            // Must exist before LoadConfigFile runs, because ReadAddressBlock clears it and
            // ReadRegister appends to it during the load.
            spiAddressOfGPIO = new List<int>();
            if (configFileName == String.Empty)
            {
               LoadConfigFile(String.Empty,configFile, sensorName);
            }
            else {
                // A non-empty name always wins; the stream is only used when the name is exactly
                // String.Empty.
                LoadConfigFile(configFileName, null, sensorName);
            }
        }
        /// <summary>
        ////  Map from GPIO to features/interrupt register
        /// </summary>
        public Dictionary<ushort, string> GPIOFeatureMap
        {
            get { return _objGPIOToFeatures; }
        }
        public List<int> spiAddressOfGPIO { get; set; }
        /// <summary>
        /// Retrieves the sorted list of all address blocks (fields and registers included).
        /// The list is sorted after the base address member and in ascending order.
        /// </summary>
        /// <returns>Reads memory map</returns>
        public List<AddressBlock> GetMemoryMap()
        {
            // Returns the internal list itself, sorted ascending by BaseAddress once loading
            // finishes, so changes made by callers affect this reader.
            return _objMemoryMap;
        }
        /// <summary>
        /// Gets the fields mapped to features/interrupts
        /// </summary>
        /// <returns>fields mapped to features/interrupts</returns>
        public List<Field> GetFeaturesAndInterruptMapping()
        {
            return _objFieldBitOffset;
        }
        // Declarations
        private XDocument _objConfig;
        /// <summary>
        /// Every element lookup below is qualified with this namespace, so elements written in
        /// another namespace are not found.
        /// </summary>
        private readonly XNamespace _nameSpace = "http://www.spiritconsortium.org/XMLSchema/SPIRIT/1685-2009";
        private List<AddressBlock> _objMemoryMap = new List<AddressBlock>();
        private readonly List<Field> _objFieldBitOffset = new List<Field>();
        private readonly Dictionary<ushort,string> _objGPIOToFeatures = new Dictionary<ushort, string>();
        /// <summary>
        /// Block name that makes ReadField store datasheetName in DataSheetName instead of renaming
        /// the field.
        /// </summary>
        private readonly string _featureEnable = "feature_enable";
        private void LoadConfigFile(string fileName, MemoryStream memoryStream, string sensorName)
        {
            try
            {
                // Open the configuration file
                if (fileName != string.Empty)
                {
                    // The file is read fully into text and the reader is closed before the XML is
                    // parsed from that text.
                    string configFileText;
                    using (StreamReader streamReader = new StreamReader(fileName))
                    {
                        configFileText = streamReader.ReadToEnd().ToString();
                    }
                    using (TextReader reader = new StringReader(configFileText))
                    {
                        _objConfig = XDocument.Load(reader);
                    }
                }
                else if (memoryStream != null)
                {
                    // XDocument.Load reads from the current position, so a stream that was just
                    // written or read would otherwise yield no XML.
                    if (memoryStream.Position > 0)
                    {
                        memoryStream.Position = 0;
                    }
                    _objConfig = XDocument.Load(memoryStream);
                }
                // Uses the first component's first memoryMaps element; ElementAt throws if either
                // is missing, and the catch below handles it.
                XElement memoryMaps = _objConfig.Descendants(_nameSpace + "component").ElementAt(0).Descendants(_nameSpace + "memoryMaps").ElementAt(0);

                // For these five sensor names the second memoryMap is read, for every other name
                // the first; ElementAt(1) throws when only one exists.
                if ((sensorName == "BMA530") || (sensorName == "BMA535") || (sensorName == "BMA510") || (sensorName == "BMA515") || (sensorName == "BMA580"))
                {
                    XElement memoryMap = memoryMaps.Elements(_nameSpace + "memoryMap").ElementAt(1);

                    IEnumerable<XElement> addressBlocks = memoryMap.Elements(_nameSpace + "addressBlock");

                    // Go through all address blocks and compile a list of address blocks
                    ReadAddressBlock(addressBlocks);
                }
                else
                {
                    XElement memoryMap = memoryMaps.Elements(_nameSpace + "memoryMap").ElementAt(0);
                    IEnumerable<XElement> addressBlocks = memoryMap.Elements(_nameSpace + "addressBlock");
                    // Go through all address blocks and compile a list of address blocks
                    ReadAddressBlock(addressBlocks);
                }

            }
            catch (Exception e)
            {
                // Error message and log
                MessageBox.Show("Error loading the configuration file!");
                // Written only when the trace switch allows error-level output; the exception
                // itself is not rethrown, so the constructor still returns.
                VelviRex.BSTTraceLog.WriteLineIf(VelviRex.BSTTraceLog.Sm_TraceLevelSwitch.TraceError, "The configuration file is invalid. " + e.Message + "Please use proper configuration file. \n");
            }
        }
        private void ReadAddressBlock(IEnumerable<XElement> addressBlockElements)
        {
            // Cleared so that the list only reflects the blocks read in this pass.
            spiAddressOfGPIO.Clear();
            foreach (XElement addressBlockElement in addressBlockElements)
            {
                AddressBlock addressBlock = new AddressBlock();
                // Each child element is optional; a missing one leaves the default value (null, 0
                // or false).
                if (addressBlockElement.Element(_nameSpace + "name") != null)
                {
                    string name = addressBlockElement.Element(_nameSpace + "name").Value;
                    addressBlock.Name = name;
                }
                if (addressBlockElement.Element(_nameSpace + "description") != null)
                {
                    string description = addressBlockElement.Element(_nameSpace + "description").Value;
                    addressBlock.Description = description;
                }
                if (addressBlockElement.Element(_nameSpace + "baseAddress") != null)
                {
                    string baseAddressString = addressBlockElement.Element(_nameSpace + "baseAddress").Value;
                    baseAddressString = baseAddressString.Trim();
                    // Only a lowercase "0x" prefix selects hex: "0x40" gives 64, while "64" is
                    // read as decimal 64.
                    if (baseAddressString.StartsWith("0x"))
                        addressBlock.BaseAddress = Convert.ToInt32(baseAddressString, 16);
                    else
                        addressBlock.BaseAddress = Convert.ToInt32(baseAddressString);
                }
                if (addressBlockElement.Element(_nameSpace + "range") != null)
                {
                    string rangeString = addressBlockElement.Element(_nameSpace + "range").Value;
                    addressBlock.Range = Convert.ToInt32(rangeString);
                }
                if (addressBlockElement.Element(_nameSpace + "width") != null)
                {
                    string widthString = addressBlockElement.Element(_nameSpace + "width").Value;
                    addressBlock.Width = Convert.ToInt32(widthString);
                }
                if (addressBlockElement.Element(_nameSpace + "access") != null)
                {
                    string writeableString = addressBlockElement.Element(_nameSpace + "access").Value;
                    // Case-sensitive substring test: "read-write" and "write-only" give true,
                    // "read-only" gives false.
                    addressBlock.Writeable = writeableString.Contains("write");
                }
                // Get datasheet name for register block
                if ((addressBlock.Name != "uc_com") && (addressBlock.Name != "hw_int" && (addressBlock.Name != "hif") && (addressBlock.Name != "dmr")) && addressBlock.Name != "uc")
                {
                    if (addressBlockElement.Element(_nameSpace + "parameters") != null)
                    {
                        IEnumerable<XElement> parameters = addressBlockElement.Elements(_nameSpace + "parameters").ElementAt(0).Elements(_nameSpace + "parameter");
                        if (parameters.Any())
                        {
                            foreach (XElement parameter in parameters)
                            {
                                // A parameter without a name child throws here, which ends the
                                // whole load in the catch.
                                if (parameter.Element(_nameSpace + "name").Value == "datasheetName")
                                {
                                    addressBlock.Name = parameter.Element(_nameSpace + "value").Value;
                                }
                            }
                        }
                    }
                }
                // Get registers within the address blockElement
                IEnumerable<XElement> registerElements = addressBlockElement.Elements(_nameSpace + "register");
                // The block name passed on is the one after datasheetName renaming, so the
                // "output", "step_counter" and "feature_enable" checks further down compare
                // against that name.
                if (registerElements.Any())
                {
                    foreach (XElement registerElement in registerElements)
                    {
                        addressBlock.AddRegister(ReadRegister(registerElement, addressBlock.Name));
                    }
                    // Sorting happens after all registers are added; AddRegister has already
                    // dropped those without fields.
                    addressBlock.Sort();
                }
                // Add the new address block to the list of address blocks
               
                    if ((addressBlock.Name != "uc_com") && (addressBlock.Name != "hw_int" && (addressBlock.Name != "hif") && (addressBlock.Name != "dmr")) && addressBlock.Name != "uc")
                {
                    _objMemoryMap.Add(addressBlock);
                    }
                
            }
            // Re-sorted after every block pass; the stable sort keeps XML order for equal base
            // addresses.
            _objMemoryMap = _objMemoryMap.OrderBy(memoryBlock => memoryBlock.BaseAddress).ToList();
        }
        private Register ReadRegister(XElement registerElement,string addressBlockName)
        {
            // Create a new object of type Register
            Register register = new Register();
            string registerName = string.Empty;
            if (registerElement.Element(_nameSpace + "name") != null)
            {
                registerName = registerElement.Element(_nameSpace + "name").Value;
                register.Name = registerName;
            }
            if (registerElement.Element(_nameSpace + "description") != null)
            {
                string description = registerElement.Element(_nameSpace + "description").Value;
                register.Description = description;
            }
            if (registerElement.Element(_nameSpace + "addressOffset") != null)
            {
                string addressOffsetString = registerElement.Element(_nameSpace + "addressOffset").Value;
                // Tabs and line breaks are removed because the hex parse does not accept them; the
                // offset is always read as hex, so "0x1A" and "1A" both give 26.
                addressOffsetString = Regex.Replace(addressOffsetString, @"\t|\n|\r", "");
                register.AddressOffset = Convert.ToInt32(addressOffsetString, 16);
            }
            if (registerElement.Element(_nameSpace + "size") != null)
            {
                string sizeString = registerElement.Element(_nameSpace + "size").Value;
                register.Size = Convert.ToInt32(sizeString);
            }
            if (registerElement.Element(_nameSpace + "reset") != null)
            {
                // A reset element without a value child leaves ResetValue at 0.
                XElement reset = registerElement.Element(_nameSpace + "reset").Element(_nameSpace + "value");
                if (reset != null)
                {
                    string resetValueString = reset.Value;
                    resetValueString = Regex.Replace(resetValueString, @"\t|\n|\r", "");
                    // Read as unsigned hex, for example "0xFF" gives 255.
                    register.ResetValue = Convert.ToUInt32(resetValueString,16);
                }
            }
            // Get fields within the register
            IEnumerable<XElement> fieldElements = registerElement.Elements(_nameSpace + "field");
            if (registerElement.Element(_nameSpace + "parameters") != null)
            {
                IEnumerable<XElement> parameters = registerElement.Elements(_nameSpace + "parameters").ElementAt(0).Elements(_nameSpace + "parameter");
                if (parameters.Any())
                {
                    foreach (XElement parameter in parameters)
                    {
                        if (parameter.Element(_nameSpace + "name").Value == "datasheetName")
                        {
                            register.Name = parameter.Element(_nameSpace + "value").Value;
                        }
                        // Only registers with fields in the output block contribute, which matches
                        // the registers AddRegister keeps; addresses are appended in XML order,
                        // not offset order, for example "0x2C" adds 44.
                        if ((addressBlockName == "output")&& (fieldElements.Any())&& (parameter.Element(_nameSpace + "name").Value=="spiAddress"))
                        {
                            Int16 spiAddress = System.Convert.ToInt16(parameter.Element(_nameSpace + "value").Value,16);
                            spiAddressOfGPIO.Add(spiAddress);
                        }
                    }
                }
            }
            if (fieldElements.Any())
            {
                foreach (XElement fieldElement in fieldElements)
                {
                    register.AddField(ReadField(fieldElement, addressBlockName));
                }
                // Fields are sorted ascending by BitOffset after all are added.
                register.Sort();
            }
            return register;
        }
        private Field ReadField(XElement fieldElement, string addressBlockName)
        {
            Field field = new Field();
            if (fieldElement.Element(_nameSpace + "name") != null)
            {
                string fieldName = fieldElement.Element(_nameSpace + "name").Value;
                field.Name = fieldName;
            }
            if (fieldElement.Element(_nameSpace + "description") != null)
            {
                string description = fieldElement.Element(_nameSpace + "description").Value;
                field.Description = description;
            }
            if (fieldElement.Element(_nameSpace + "bitOffset") != null)
            {
                string bitOffsetString = fieldElement.Element(_nameSpace + "bitOffset").Value;
                // BitOffset and BitWidth are parsed as decimal integers.
                field.BitOffset = Convert.ToInt32(bitOffsetString);
            }
            if (fieldElement.Element(_nameSpace + "bitWidth") != null)
            {
                string bitWidthString = fieldElement.Element(_nameSpace + "bitWidth").Value;
                field.BitWidth = Convert.ToInt32(bitWidthString);
            }
            // If the address block is step_counter, set its fields to read-write
            if (addressBlockName == "step_counter")
            {
                field.Writeable = true;
            }
            // Get the field access status
            if (fieldElement.Element(_nameSpace + "access") != null)
            {
                string access = fieldElement.Element(_nameSpace + "access").Value;
                // Same case-sensitive "write" substring test as for address blocks.
                field.Writeable = access.Contains("write");
            }

            if (fieldElement.Element(_nameSpace + "parameters") != null)
            {
                IEnumerable<XElement> parameters = fieldElement.Elements(_nameSpace + "parameters").ElementAt(0).Elements(_nameSpace + "parameter");
                if (parameters.Any())
                {
                    foreach (XElement parameter in parameters)
                    {
                        // In case of featur_enable block,  we have to read the datasheet name.
                        if (addressBlockName == _featureEnable)
                        {
                            if (parameter.Element(_nameSpace + "name").Value == "datasheetName")
                            {
                                field.DataSheetName = parameter.Element(_nameSpace + "value").Value;
                                field.TempName = field.Name;
                            }
                        }
                        // Get datasheet name for all other cases
                        else
                        {
                            // In all other blocks, datasheetName replaces Name; the last such
                            // parameter wins.
                            if (parameter.Element(_nameSpace + "name").Value == "datasheetName")
                            {
                                field.Name = parameter.Element(_nameSpace + "value").Value;
                            }
                        }
                    }
                }
            }
            return field;
        }
    }
}
