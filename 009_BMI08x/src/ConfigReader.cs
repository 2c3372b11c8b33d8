/*
 * Builds an in-memory register map from an IEEE 1685-2009 style XML description, read either from
 * a file path or from a memory stream. The constructor loads the document and finds the
 * addressBlock elements of the first memoryMap. It then walks them block by block, register by
 * register and field by field, turning each into AddressBlock, Register and Field objects. The
 * same pass fills two side collections: SPI addresses taken from registers of the block named
 * output, and a bit-offset-to-feature map built from the fields of INT_STATUS_0. Blocks are then
 * ordered by base address, and blocks flagged as DMR pages get packed base addresses. All of this
 * runs inside the constructor, so the getters only return what that one parse left behind,
 * including partial results when loading failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using BMI08x.XmlParser;
using VelviRex;

namespace BMI08x
{
    /// <summary>
    /// Reads the register map from the configuration file.
    /// </summary>
    public class ConfigReader
    {
        /// <summary>
        /// Holds the loaded document; it stays null when the name is empty and the stream is null,
        /// and the first query on it in LoadConfigFile then throws into that method's catch.
        /// </summary>
        private XDocument _objConfig;

        /// <summary>
        /// Namespace from where the configuration file can be loaded
        /// </summary>
        private readonly XNamespace _nameSpace = "http://www.spiritconsortium.org/XMLSchema/SPIRIT/1685-2009";

        /// <summary>
        /// List to store the memory map
        /// </summary>
        private List<AddressBlock> ConfigListMMap = new List<AddressBlock>();

        /// <summary>
        /// List to store feature key and bit ofset in Int Map register
        /// </summary>
        private readonly List<Field> _objFieldBitOffset = new List<Field>();

        /// <summary>
        /// Dictionary to store the GPIO pin to feature mapping
        /// </summary>
        private readonly Dictionary<ushort, string> _objGPIOToFeatures = new Dictionary<ushort, string>();

        /// <summary>
        /// FeatureEnable
        /// </summary>
        private readonly string _featureEnable = "feature_enable";

        /// <summary>
        /// Initialize the parameters and load the configuration file.
        /// </summary>
        /// <param name="configFileName">Config file name</param>
        /// <param name="configFile">Config file string</param>
        public ConfigReader(string configFileName, MemoryStream configFile)
        {
            // Created before loading because ReadAddressBlock clears this list and ReadRegister
            // appends to it while the constructor runs.
            spiAddressOfGPIO = new List<int>();
            // An empty name selects the stream; a null name is not equal to string.Empty, so it
            // takes the file branch, where StreamReader throws on null and the catch in
            // LoadConfigFile reports the error.
            if (configFileName == string.Empty)
            {
                LoadConfigFile(string.Empty, configFile);
            }
            else
            {
                LoadConfigFile(configFileName, null);
            }
        }
        /// <summary>
        /// Keys are bit offsets of INT_STATUS_0 fields and values are the feature names derived
        /// from them in ReadField.
        /// </summary>
        public Dictionary<ushort, string> GPIOFeatureMap => _objGPIOToFeatures;

        /// <summary>
        /// Gets or sets the Spi address of gpio's.
        /// </summary>
        public List<int> spiAddressOfGPIO { get; set; }
        /// <summary>
        /// Gets the Memory Map.
        /// </summary>
        /// <returns>List of Address Block with its registers and fields</returns>
        public List<AddressBlock> GetMemoryMap() 
        {
            // Returns the list built by ReadAddressBlock, which replaces this field with a sorted
            // copy at the end of a successful parse; after a failed parse it holds the blocks
            // added before the exception, unsorted.
            return ConfigListMMap;
        }

        /// <summary>
        /// Gets the feature to bit offset mapping 
        /// </summary>
        /// <returns>List of Field Types</returns>
        public List<Field> GetFeaturesAndInterruptMapping()
        {
            // Holds every field read from a register named INT_STATUS_0, in document order, as the
            // same Field objects stored in the memory map, so later changes to those objects show
            // here too.
            return _objFieldBitOffset;
        }

        /// <summary>
        /// The load config file.
        /// </summary>
        /// <param name="fileName">
        /// The file name
        /// </param>
        /// <param name="memoryStream">
        /// The memory stream
        /// </param>
        private void LoadConfigFile(string fileName, MemoryStream memoryStream)
        {
            // Any exception from reading, parsing or navigating the XML, or from number conversion
            // and duplicate keys further down, ends the parse here; nothing is rethrown, so the
            // caller still gets a constructed object.
            try
            {
                IEnumerable<XElement> addressBlockElements;

                if (fileName != string.Empty)
                {
                    string xmlFileString;
                    using (var fileStream = new StreamReader(fileName))
                    {
                        xmlFileString = fileStream.ReadToEnd();
                    }

                    using (TextReader contents = new StringReader(xmlFileString))
                    {
                        _objConfig = XDocument.Load(contents); // Load XML document as string here to reduce time in configuration mode
                    }
                }
                else
                {
                    if (memoryStream != null)
                    {
                        // Rewinds a stream that has just been written or already read, so
                        // XDocument.Load starts at the first byte.
                        if (memoryStream.Position > 0)
                        {
                            memoryStream.Position = 0;
                        }

                        _objConfig = XDocument.Load(memoryStream);
                    }
                }

                // Load Address block
                addressBlockElements = _objConfig.Descendants(_nameSpace + "component")
                                                 .ElementAt(0)
                                                 .Descendants(_nameSpace + "memoryMaps")
                                                 .ElementAt(0)
                                                 .Elements(_nameSpace + "memoryMap").ElementAt(0).Elements(_nameSpace + "addressBlock");

                // The ElementAt(0) calls above run at once and throw if there is no component,
                // memoryMaps or memoryMap element; only direct addressBlock children of the first
                // memoryMap are passed on, and that sequence is evaluated lazily inside
                // ReadAddressBlock.
                ReadAddressBlock(addressBlockElements);
            }
            catch (Exception ex)
            {
                // The user sees a generic message while the exception text goes to the trace log
                // at error level.
                MessageBox.Show("Error loading the configuration file!");
                BSTTraceLog.WriteLineIf(
                    BSTTraceLog.Sm_TraceLevelSwitch.TraceError,
                    $"The configuration file is invalid. {ex.Message}Please use proper configuration file. \n");
            }
        }

        /// <summary>
        /// Read the address block
        /// </summary>
        /// <param name="addressBlockElements">
        /// The address block elements.
        /// </param>
        private void ReadAddressBlock(IEnumerable<XElement> addressBlockElements)
        {
            // Starts the SPI address list empty, since ReadRegister only appends to it.
            spiAddressOfGPIO.Clear();
            foreach (var addressBlock in addressBlockElements)
            {
                var block = new AddressBlock();

                //Reading Address block
                if (addressBlock.Element(_nameSpace + "name") != null)
                {
                    var addressBlockName = addressBlock.Element(_nameSpace + "name").Value;
                    block.Name = addressBlockName; 
                }

                if (addressBlock.Element(_nameSpace + "description") != null)
                {
                    var addressBlockDescription = addressBlock.Element(_nameSpace + "description").Value;
                    block.Description = addressBlockDescription;
                }

                if (addressBlock.Element(_nameSpace + "baseAddress") != null)
                {
                    var baseAddress = addressBlock.Element(_nameSpace + "baseAddress").Value;
                    baseAddress = baseAddress.Trim();
                    // Only a lowercase 0x prefix selects base 16, e.g. "0x40" gives 64 and "64"
                    // also gives 64; "0X40" falls to the decimal branch and throws
                    // FormatException.
                    if (baseAddress.StartsWith("0x"))
                    {
                        block.BaseAddress = Convert.ToInt32(baseAddress, 16);
                    }
                    else
                    {
                        block.BaseAddress = Convert.ToInt32(baseAddress);
                    }
                }

                if (addressBlock.Element(_nameSpace + "range") != null)
                {
                    var range = addressBlock.Element(_nameSpace + "range").Value;
                    // Range and width are always read as decimal.
                    block.Range = Convert.ToInt32(range);
                }

                if (addressBlock.Element(_nameSpace + "width") != null)
                {
                    var width = addressBlock.Element(_nameSpace + "width").Value;
                    block.Width = Convert.ToInt32(width);
                }

                if (addressBlock.Element(_nameSpace + "access") != null)
                {
                    var writeable = addressBlock.Element(_nameSpace + "access").Value;
                    // Case-sensitive substring test: "read-write" and "write-only" give true,
                    // "read-only" gives false.
                    block.Writeable = writeable.Contains("write");
                }

                // Runs before the register loop, so a datasheetName rename done there changes the
                // name handed to ReadRegister and ReadField and the name checked against the
                // excluded set below.
                block = ReadAddressBlockPart2(addressBlock, block);

                //Read datasheet name
                if (block.Name != "uc_com" && block.Name != "hw_int" && block.Name != "hif" && block.Name != "dmr" && block.Name != "uc" && addressBlock.Element(_nameSpace + "parameters") != null)
                {
                    // The last parameter whose name is datasheetName sets the block name; a
                    // parameter lacking a name or value child throws into the catch.
                    var datasheetNames = addressBlock.Elements(_nameSpace + "parameters").ElementAt(0).Elements(_nameSpace + "parameter");
                    if (datasheetNames.Any())
                    {
                        foreach (var nameTags in datasheetNames)
                        {
                            if (nameTags.Element(_nameSpace + "name").Value == "datasheetName")
                            {
                                block.Name = nameTags.Element(_nameSpace + "value").Value;
                            }
                        }
                    }
                }

                //Reading Registers
                var registers = addressBlock.Elements(_nameSpace + "register");

                if (registers.Any())
                {
                    foreach (var registerelement in registers)
                    {
                        // AddRegister drops registers without fields; ReadRegister only touches
                        // spiAddressOfGPIO and the feature collections for registers that have
                        // fields.
                        block.AddRegister(ReadRegister(registerelement, block.Name));
                    }

                    // Orders registers by AddressOffset once all have been added, so their order
                    // in the file does not matter.
                    block.Sort();
                }

                // Blocks with these names are still fully parsed, so an INT_STATUS_0 register
                // inside one of them still feeds the feature map, but the block itself is not
                // kept.
                if (block.Name != "uc_com" && block.Name != "hw_int" && block.Name != "hif" && block.Name != "dmr" && block.Name != "uc")
                {
                    ConfigListMMap.Add(block);
                }
            }

            // OrderBy is a stable sort, so blocks with equal base addresses keep document order;
            // UpdateDMRPageBaseAddress walks the list in this order.
            ConfigListMMap = ConfigListMMap.OrderBy(memoryBlock => memoryBlock.BaseAddress).ToList();
            var dmrPageList = ConfigListMMap.Where(addBlk => addBlk.IsDMRPage);
            // Rebasing runs only when at least one kept block was flagged in
            // ReadAddressBlockPart2.
            if (dmrPageList != null && dmrPageList.Any())
            {
                UpdateDMRPageBaseAddress();
            }
        }

        /// <summary>
        /// Update the base address of dmr page 
        /// </summary>
        private void UpdateDMRPageBaseAddress()
        {
            // Walks DMR blocks in base-address order; -1 differs from any byte page number, so the
            // first DMR block always starts a new page.
            var currentDMRPage = -1;
            var dmrPageBaseAddress = 0;

            foreach (var element in ConfigListMMap)
            {
                if (element.IsDMRPage)
                {
                    // The address from the file is kept in InitialBaseAddress before being
                    // overwritten.
                    element.InitialBaseAddress = element.BaseAddress;
                    // Each change of page number restarts at 0, while a block on the same page as
                    // the previous DMR block starts where that one ended. For example, three DMR
                    // blocks on one page with ranges 16, 8 and 32 get base addresses 0, 16 and 24,
                    // whatever their file addresses were.
                    if (currentDMRPage != element.DMRPageNo)
                    {
                        element.BaseAddress = 0;
                        currentDMRPage = element.DMRPageNo;
                    }
                    else
                    {
                        element.BaseAddress = dmrPageBaseAddress;
                    }

                    // Only DMR blocks advance this running end address; non-DMR blocks between
                    // them are skipped and keep their addresses, and the list is not re-sorted
                    // afterwards.
                    dmrPageBaseAddress = element.BaseAddress + element.Range;
                }
            }
        }

        /// <summary>
        /// Read the address block step 2
        /// </summary>
        /// <param name="addressBlock">
        /// The address block.
        /// </param>
        /// <param name="block">
        /// The block.
        /// </param>
        /// <returns>
        /// The <see cref="AddressBlock"/>.
        /// </returns>
        private AddressBlock ReadAddressBlockPart2(XElement addressBlock, AddressBlock block)
        {
            //Read datasheet name
            if (block.Name != "uc_com" && block.Name != "hw_int" && block.Name != "hif" && block.Name != "dmr" && block.Name != "uc")
            {
                // The datasheetName rename is applied here first, so the excluded-name check in
                // ReadAddressBlock already sees the renamed block.
                if (addressBlock.Element(_nameSpace + "parameters") != null)
                {
                    var datasheetNames = addressBlock.Elements(_nameSpace + "parameters").ElementAt(0).Elements(_nameSpace + "parameter");
                    if (datasheetNames.Any())
                    {
                        foreach (var nameTags in datasheetNames)
                        {
                            if (nameTags.Element(_nameSpace + "name").Value == "datasheetName")
                            {
                                block.Name = nameTags.Element(_nameSpace + "value").Value;
                            }
                        }
                    }
                }

                // Searches all descendants of the block, including register and field parameters,
                // matching "parameter" by local name in any namespace; a match needs a name child
                // equal to memoryMapRef and a value containing UC_DMA_DATA_MAP. The query is lazy
                // and runs at the Any call, where a parameter without a name or value child
                // throws.
                var memoryMapRefValue = addressBlock.Descendants().Where(childElement => childElement.Name.LocalName == "parameter" &&
                                        childElement.Element(_nameSpace + "name").Value == "memoryMapRef" &&
                                        childElement.Element(_nameSpace + "value").Value.Contains("UC_DMA_DATA_MAP"))
                .Select(childElement => childElement.Element(_nameSpace + "value").Value);

                if (memoryMapRefValue != null && memoryMapRefValue.Any())
                {
                    // Any match flags the block as a DMR page; blocks with excluded names never
                    // reach this test and stay unflagged.
                    var element = memoryMapRefValue.FirstOrDefault();
                    var chkEleString = element != null ? element.ToString() : string.Empty;
                    if (chkEleString != null)
                    {
                        block.IsDMRPage = true;
                    }
                }
            }

            // Returns the same instance that was passed in.
            return block;
        }
        /// <summary>
        /// The read register.
        /// </summary>
        /// <param name="registerElement">
        /// The register element.
        /// </param>
        /// <param name="addressBlockName">
        /// Block Name
        /// </param>
        /// <returns>
        /// The <see cref="Register"/>.
        /// </returns>
        private Register ReadRegister(XElement registerElement, string addressBlockName)
        {
            var register = new Register();

            var registerName = string.Empty;
            if (registerElement.Element(_nameSpace + "name") != null)
            {
                registerName = registerElement.Element(_nameSpace + "name").Value;                
                register.Name = registerName; 
            }

            if (registerElement.Element(_nameSpace + "description") != null)
            {
                var registerDescription = registerElement.Element(_nameSpace + "description").Value;
                register.Description = registerDescription;
            }

            if (registerElement.Element(_nameSpace + "addressOffset") != null)
            {
                var registerAddressOffset = registerElement.Element(_nameSpace + "addressOffset").Value;
                // Tabs and line breaks are stripped, and the offset is always parsed as hex, with
                // or without a 0x prefix, so "10" gives 16, unlike baseAddress, which is decimal
                // without the prefix.
                registerAddressOffset = Regex.Replace(registerAddressOffset, @"\t|\n|\r", "");
                register.AddressOffset = Convert.ToInt32(registerAddressOffset, 16);
            }

            if (registerElement.Element(_nameSpace + "size") != null)
            {
                var registerSize = registerElement.Element(_nameSpace + "size").Value;
                register.Size = Convert.ToInt32(registerSize);
            }

            if (registerElement.Element(_nameSpace + "reset") != null)
            {
                // The reset value comes from a value child of reset; a reset element without one
                // leaves ResetValue at 0.
                var resetValue = registerElement.Element(_nameSpace + "reset").Element(_nameSpace + "value");
                if (resetValue != null)
                {
                    var registerResetValue = resetValue.Value;
                    registerResetValue = Regex.Replace(registerResetValue, @"\t|\n|\r", "");                   
                    // Parsed as hex into an unsigned value, so a full 32-bit value such as
                    // FFFFFFFF fits.
                    register.ResetValue = Convert.ToUInt32(registerResetValue, 16); 
                }
            }

            // Fields are fetched before the parameters so the spiAddress test below can require
            // that the register has fields.
            var fields = registerElement.Elements(_nameSpace + "field");
            if (registerElement.Element(_nameSpace + "parameters") != null)
            {
                var datasheetNames = registerElement.Elements(_nameSpace + "parameters").ElementAt(0).Elements(_nameSpace + "parameter");
                if (datasheetNames.Any())
                {
                    foreach (var nameTags in datasheetNames)
                    {
                        // Renames the register before its fields are read, so the INT_STATUS_0
                        // test in ReadField matches the datasheet name when one is given.
                        if (nameTags.Element(_nameSpace + "name").Value == "datasheetName")
                        {
                            register.Name = nameTags.Element(_nameSpace + "value").Value;
                        }

                        // Read gpio pin spiAddress only for output address block.
                        if (addressBlockName == "output" && fields.Any())
                        {
                            if (nameTags.Element(_nameSpace + "name").Value == "spiAddress")
                            {
                                // Parsed as a 16-bit hex value, e.g. "0x18" or "18" gives 24; with
                                // base 16, four-digit values from 8000 up come back negative
                                // before widening to int. Addresses are appended in document
                                // order, not sorted.
                                int intValue = Convert.ToInt16(nameTags.Element(_nameSpace + "value").Value, 16);
                                spiAddressOfGPIO.Add(intValue);
                            }
                        }
                    }
                }
            }

            if (fields.Any())
            {
                foreach (var fieldelement in fields)
                {
                    register.AddField(ReadField(fieldelement, register, addressBlockName));
                }

                // Sorting happens after the GPIO and feature entries were recorded, so those
                // follow document order.
                register.Sort();
            }

            return register;
        }

        /// <summary>
        /// Read the fields
        /// </summary>
        /// <param name="fieldElement">
        /// The field element.
        /// </param>
        /// <param name="register">
        /// The register.
        /// </param>
        /// <param name="addressBlockName">
        /// Block Name
        /// </param>
        /// <returns>
        /// The <see cref="Field"/>.
        /// </returns>
        private Field ReadField(XElement fieldElement, Register register, string addressBlockName)
        {
            var field = new Field();

            if (fieldElement.Element(_nameSpace + "name") != null)
            {
                var fieldName = fieldElement.Element(_nameSpace + "name").Value;                
                field.Name = fieldName; 
            }

            if (fieldElement.Element(_nameSpace + "description") != null)
            {
                var fieldDescription = fieldElement.Element(_nameSpace + "description").Value;
                field.Description = fieldDescription;
            }

            if (fieldElement.Element(_nameSpace + "bitOffset") != null)
            {
                var fieldbitOffset = fieldElement.Element(_nameSpace + "bitOffset").Value;
                // Bit offset and bit width are decimal.
                field.BitOffset = Convert.ToInt32(fieldbitOffset);
            }

            if (fieldElement.Element(_nameSpace + "bitWidth") != null)
            {
                var fieldBitWidth = fieldElement.Element(_nameSpace + "bitWidth").Value;
                field.BitWidth = Convert.ToInt32(fieldBitWidth);
            }

            // Fields of the step_counter block default to writable; an access element below still
            // overrides this.
            if (addressBlockName == "step_counter")
            {
                field.Writeable = true;
            }

            if (fieldElement.Element(_nameSpace + "access") != null)
            {
                var fieldwriteAccess = fieldElement.Element(_nameSpace + "access").Value;
                field.Writeable = fieldwriteAccess.Contains("write");
            }

            // add field name to list for int_status_0 register fields
            if (register.Name == "INT_STATUS_0")
            {
                // Any field starting with "tap" is treated as wakeup_out, so it maps to the
                // feature name wakeup.
                if (field.Name.StartsWith("tap"))
                {
                    field.Name = "wakeup_out";
                }

                // Removes the first "_out", e.g. "wakeup_out" gives "wakeup"; names without "_out"
                // are used unchanged.
                var index = field.Name.IndexOf("_out");
                var name = index < 0 ? field.Name : field.Name.Remove(index, "_out".Length);

                // For example, "activity_type_out" becomes "activity_type" above and then
                // "activity_int".
                if (name.Contains("activity_type"))
                {
                    name = name.Replace("activity_type", "activity_int");
                }

                // Dictionary.Add throws ArgumentException when two fields share a bit offset,
                // which ends the whole parse in LoadConfigFile's catch. The dictionary keeps the
                // name computed here, so a later rename of field.Name below does not change it,
                // while the Field object in _objFieldBitOffset does see that rename.
                _objGPIOToFeatures.Add((ushort)field.BitOffset, name);
                _objFieldBitOffset.Add(field);
            }

            // Read datasheet name
            if (fieldElement.Element(_nameSpace + "parameters") != null)
            {
                var datasheetNames = fieldElement.Elements(_nameSpace + "parameters").ElementAt(0).Elements(_nameSpace + "parameter");
                if (datasheetNames.Any())
                {
                    foreach (var nameTags in datasheetNames)
                    {
                        // In the feature_enable block the field keeps its Name: the datasheet name
                        // goes to DataSheetName and the current Name is saved in TempName. In
                        // every other block the datasheet name replaces Name. If several
                        // parameters are named datasheetName, the last one wins.
                        if (addressBlockName == _featureEnable)
                        {
                            if (nameTags.Element(_nameSpace + "name").Value == "datasheetName")
                            {
                                field.DataSheetName = nameTags.Element(_nameSpace + "value").Value;
                                field.TempName = field.Name;
                            }
                        }
                        else
                        {
                            if (nameTags.Element(_nameSpace + "name").Value == "datasheetName")
                            {
                                field.Name = nameTags.Element(_nameSpace + "value").Value;
                            }
                        }
                    }
                }
            }

            return field;
        }
    }
}
