/*
 * Parses an IP-XACT register description (SPIRIT 1685-2009 namespace), from a file path or from a
 * memory stream, into a list of AddressBlock objects, each holding Registers whose Fields are
 * ordered by bit offset. The constructor picks the source and calls LoadConfigFile. That method
 * takes the first component, memoryMaps and memoryMap and hands their addressBlock elements to
 * ReadAddressBlock. For each block, ReadAddressBlock calls ExtractAddressBlock for its header
 * values and ReadRegister for each register, and ReadRegister calls ReadField for each field.
 * Blocks named uc_com, hw_int, hif, dmr or uc are read but left out of the map. The map is then
 * sorted by base address, and DMR page blocks are given page-relative base addresses by
 * UpdateDMRPageBaseAddress. GPIO SPI addresses and gyro coefficient values are collected as side
 * effects while parsing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using VelviRex;

namespace BMI3xy
{
  public class ConfigReader
  {
    private XDocument _objConfig;
    /// <summary>
    /// Every element lookup is qualified with this namespace, so a document using another namespace
    /// yields no elements and fails at the first ElementAt(0).
    /// </summary>
    private readonly XNamespace _nameSpace = "http://www.spiritconsortium.org/XMLSchema/SPIRIT/1685-2009";
    /// <summary>
    /// Filled once by ReadAddressBlock and then replaced by a new list sorted by BaseAddress, not
    /// by document order.
    /// </summary>
    private  List<AddressBlock> _objMemoryMap = new List<AddressBlock>();
    /// <summary>
    /// Receives one raw value per vendorExtensions entry of a field named "value" in a register
    /// whose name starts with GYR_COEFF.
    /// </summary>
    private readonly List<ushort> _crtCoefficient = new List<ushort>();
    /// <summary>
    /// Block name whose fields keep their IP-XACT name and store the datasheet name separately.
    /// </summary>
    private readonly string _featureEnable = "feature_enable";

    /// <summary>
    /// A non-empty file name wins and the stream is ignored; only an empty or null name makes the
    /// stream the source.
    /// </summary>
    public ConfigReader(string configFileName, MemoryStream configFile)
    {
      if (string.IsNullOrEmpty(configFileName))
      {
        LoadConfigFile(string.Empty, configFile);
      }
      else
      {
        LoadConfigFile(configFileName, null);
      }
    }

    /// <summary>
    /// Initialised before the constructor body runs, so it exists when loading adds to it; it holds
    /// the spiAddress parameters of the "output" block's registers that have fields.
    /// </summary>
    public List<int> SpiAddressOfGPIO { get; set; } = new List<int>();

    /// <summary>
    /// Returns the internal list itself, so changes a caller makes show up in this reader.
    /// </summary>
    public List<AddressBlock> GetMemoryMap()
    {
      return _objMemoryMap;
    }
    private void LoadConfigFile(string fileName, MemoryStream memoryStream)
    {
      try
      {
        // The whole file is read into a string first and the XML is then parsed from that string.
        if (!string.IsNullOrEmpty(fileName))
        {
          string result;
          using (var sr = new StreamReader(fileName))
          {
            result = sr.ReadToEnd();
          }
          using (TextReader reader = new StringReader(result))
          {
            _objConfig = XDocument.Load(reader);
          }
        }
        else
        {
          if (memoryStream != null)
          {
            // XDocument.Load reads from the current position, so a stream the caller has just
            // written must be rewound or parsing would start at its end.
            if (memoryStream.Position > 0)
            {
              memoryStream.Position = 0;
            }
            _objConfig = XDocument.Load(memoryStream);
          }
        }

        // ElementAt(0) throws when an element is missing; that exception ends the load in the
        // catch below, and only the first match at each level is used.
        XElement componentElement = _objConfig.Descendants(_nameSpace + "component").ElementAt(0);
        XElement memoryMapsElement = componentElement.Descendants(_nameSpace + "memoryMaps").ElementAt(0);
        XElement memoryMapElement = memoryMapsElement.Elements(_nameSpace + "memoryMap").ElementAt(0);
        IEnumerable<XElement> addressBlockElements = memoryMapElement.Elements(_nameSpace + "addressBlock");
        ReadAddressBlock(addressBlockElements);

      }
      catch (Exception e)
      {
        // Every failure is only reported, not rethrown, so the reader is still built, holding
        // whatever blocks were added before the error.
        MessageBox.Show("Error loading the configuration file!");
        BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceError, e.Message);
      }
    }

    private void ReadAddressBlock(IEnumerable<XElement> addressBlockElements)
    {
      SpiAddressOfGPIO?.Clear();
      foreach (var addressBlock in addressBlockElements)
      {
        var block = new AddressBlock();
        ExtractAddressBlock(addressBlock, ref block);

        // The internal block names skip datasheet renaming and DMR page detection; their registers
        // are still parsed below, so they can still add GPIO addresses and coefficients.
        if (block.Name != "uc_com" && block.Name != "hw_int" && block.Name != "hif" && block.Name != "dmr" && block.Name != "uc")
        {
          if (addressBlock.Element(_nameSpace + "parameters") != null)
          {
            XElement parametersElement = addressBlock.Elements(_nameSpace + "parameters").ElementAt(0);
            var parameterElements = parametersElement.Elements(_nameSpace + "parameter");
            if (parameterElements.Any())
            {
              foreach (var parameterElement in parameterElements)
              {
                string parameterName = parameterElement.Element(_nameSpace + "name").Value;
                if (parameterName == "datasheetName")
                {
                  // A datasheetName parameter replaces the IP-XACT name, and later registers and
                  // fields see this new block name.
                  block.Name = parameterElement.Element(_nameSpace + "value").Value;
                }
              }
            }
          }
          //Set IsDMRPage "true"                   
          var dataPage= addressBlock.Descendants().Where(childElement => childElement.Name.LocalName == "parameter" && childElement.Element(_nameSpace + "name").Value== "memoryMapRef" && childElement.Element(_nameSpace + "value").Value.Contains("UC_DMR_PAGE_")).Select(childElement => childElement.Element(_nameSpace + "value").Value); 
          // The query above is lazy; it matches memoryMapRef parameters anywhere inside the block
          // whose value contains "UC_DMR_PAGE_".
          if (dataPage?.Any() == true) 
          {
            var memoryMapRef = dataPage.FirstOrDefault();
            if (memoryMapRef != null)
            {
              // Skips the first 12 characters, the length of "UC_DMR_PAGE_", so "UC_DMR_PAGE_3"
              // gives page 3; a non-numeric rest throws and ends the load.
              block.DMRPageNo = Convert.ToByte(memoryMapRef.Substring(12));
              block.IsDMRPage = true;
            }
          }          
        }

        // The block name passed on is the renamed one, so the "output" and feature_enable checks
        // further down compare against datasheet names.
        var registerElements = addressBlock.Elements(_nameSpace + "register");
        if (registerElements.Any())
        {
          foreach (var registerElement in registerElements)
          {
            block.AddRegister(ReadRegister(registerElement, block.Name));
          }
          block.Sort();
        }
        if (block.Name != "uc_com" && block.Name != "hw_int" && block.Name != "hif" && block.Name != "dmr" && block.Name != "uc")
        {
          _objMemoryMap.Add(block);
        }
      }
      //Sort Memorymap on the basis of BaseAddress
      _objMemoryMap = _objMemoryMap.OrderBy(memoryBlock => memoryBlock.BaseAddress).ToList();

      // Rebasing is only needed when at least one block was marked as a DMR page.
      var dmrPages = _objMemoryMap.Where(addBlk=>addBlk.IsDMRPage);
      if (dmrPages?.Any() == true) 
      {
        UpdateDMRPageBaseAddress();
      }
    }

    /// <summary>
    /// Each child element is optional, and a missing one leaves the block's default value.
    /// </summary>
    private void ExtractAddressBlock(XElement addressBlock, ref AddressBlock block)
    {
      if (addressBlock.Element(_nameSpace + "name") != null)
      {
        string name = addressBlock.Element(_nameSpace + "name").Value;
        block.Name = name;
      }

      if (addressBlock.Element(_nameSpace + "description") != null)
      {
        string description = addressBlock.Element(_nameSpace + "description").Value;
        block.Description = description;
      }

      if (addressBlock.Element(_nameSpace + "baseAddress") != null)
      {
        string baseAddress = addressBlock.Element(_nameSpace + "baseAddress").Value;
        baseAddress = baseAddress.Trim();
        if (baseAddress.StartsWith("0x"))
        {
          // Base 16 parsing accepts the "0x" prefix, so "0x40" gives 64; text without the prefix
          // is read as decimal.
          block.BaseAddress = Convert.ToInt32(baseAddress, 16);
        }
        else
        {
          block.BaseAddress = Convert.ToInt32(baseAddress);
        }
      }

      if (addressBlock.Element(_nameSpace + "range") != null)
      {
        string range = addressBlock.Element(_nameSpace + "range").Value;
        if (range.StartsWith("0x"))
        {
          block.Range = Convert.ToInt32(range, 16);
        }
        else
        {
          block.Range = Convert.ToInt32(range);
        }
      }

      if (addressBlock.Element(_nameSpace + "width") != null)
      {
        string width = addressBlock.Element(_nameSpace + "width").Value;
        block.Width = Convert.ToInt32(width);
      }

      if (addressBlock.Element(_nameSpace + "access") != null)
      {
        string access = addressBlock.Element(_nameSpace + "access").Value;
        // Any access text containing "write", such as "read-write" or "write-only", makes the
        // block writeable; "read-only" does not.
        block.Writeable = access.Contains("write");
      }

    }

    private Register ReadRegister(XElement registerElement, string addressBlockName)
    {
      var register = new Register();

      string regName = string.Empty;
      if (registerElement.Element(_nameSpace + "name") != null)
      {
        regName = registerElement.Element(_nameSpace + "name").Value;
        register.Name = regName;
      }

      if (registerElement.Element(_nameSpace + "description") != null)
      {
        string description = registerElement.Element(_nameSpace + "description").Value;
        register.Description = description;
      }

      if (registerElement.Element(_nameSpace + "addressOffset") != null)
      {
        string addressOffset = registerElement.Element(_nameSpace + "addressOffset").Value;
        // The offset is always read as hex, even without "0x", so "10" gives 16.
        register.AddressOffset = Convert.ToInt32(addressOffset, 16);
      }

      if (registerElement.Element(_nameSpace + "size") != null)
      {
        string size = registerElement.Element(_nameSpace + "size").Value;
        register.Size = Convert.ToInt32(size);
      }

      if (registerElement.Element(_nameSpace + "reset") != null)
      {
        var valueElement = registerElement.Element(_nameSpace + "reset").Element(_nameSpace + "value");
        if (valueElement != null)
        {
          string valueString = valueElement.Value;
          // Reset values are also always hex, and they must fit in 32 bits unsigned.
          register.ResetValue = Convert.ToUInt32(valueString, 16);
        }
      }

      // This query is lazy and is enumerated again each time it is used below.
      var fieldElements = registerElement.Elements(_nameSpace + "field");

      if (registerElement.Element(_nameSpace + "parameters") != null)
      {
        var parametersElement = registerElement.Elements(_nameSpace + "parameters").ElementAt(0);
        var parameterElements = parametersElement.Elements(_nameSpace + "parameter");
        if (parameterElements.Any())
        {
          foreach (var parameterElement in parameterElements)
          {
            string parameterName = parameterElement.Element(_nameSpace + "name").Value;
            if (parameterName == "datasheetName")
            {
              // The rename happens before fields are read, so ReadField's GYR_COEFF check sees the
              // datasheet name.
              register.Name = parameterElement.Element(_nameSpace + "value").Value;
            }
            // GPIO SPI addresses come only from registers that have fields in the block named
            // "output"; the hex text is parsed to a short and stored as an int.
            if (addressBlockName == "output" && fieldElements.Any() && parameterName == "spiAddress")
            {
              var address = Convert.ToInt16(parameterElement.Element(_nameSpace + "value").Value, 16);
              SpiAddressOfGPIO.Add(address);
            }
          }
        }
      }
      if (fieldElements.Any())
      {
        foreach (var fieldElement in fieldElements)
        {
          register.AddField(ReadField(fieldElement, register, addressBlockName));
        }
        // Fields are reordered by BitOffset, so document order is not kept.
        register.Sort();
      }
      return register;
    }

    private Field ReadField(XElement fieldElement, Register register, string addressBlockName)
    {
      var field = new Field();

      if (fieldElement.Element(_nameSpace + "name") != null)
      {
        string name = fieldElement.Element(_nameSpace + "name").Value;
        field.Name = name;
      }

      if (fieldElement.Element(_nameSpace + "description") != null)
      {
        string description = fieldElement.Element(_nameSpace + "description").Value;
        field.Description = description;
      }

      if (fieldElement.Element(_nameSpace + "bitOffset") != null)
      {
        string bitOffset = fieldElement.Element(_nameSpace + "bitOffset").Value;
        // Bit offset and width are decimal, unlike register offsets.
        field.BitOffset = Convert.ToInt32(bitOffset);
      }

      if (fieldElement.Element(_nameSpace + "bitWidth") != null)
      {
        string bitWidth = fieldElement.Element(_nameSpace + "bitWidth").Value;
        field.BitWidth = Convert.ToInt32(bitWidth);
      }

      if (fieldElement.Element(_nameSpace + "access") != null)
      {
        string access = fieldElement.Element(_nameSpace + "access").Value;
        field.Writeable = access.Contains("write");
      }

      // Coefficient text has letters turned into spaces and is split on spaces; the first token,
      // with trailing zeros trimmed, is multiplied by the last. For example "2.50x4" becomes "2.50
      // 4", giving 2.5 times 4 = 10. Math.Round rounds halves to even before the value is stored
      // as a ushort.
      if (register.Name.StartsWith("GYR_COEFF") && field.Name == "value")
      {
        var vendorExtensionElements = fieldElement.Elements(_nameSpace + "vendorExtensions");
        if (vendorExtensionElements.Any())
        {
          foreach (var vendorExtensionElement in vendorExtensionElements)
          {
            decimal value;
            double power;
            ushort crtValue;
            var crtGain = vendorExtensionElement.Value;
            crtGain = Regex.Replace(crtGain, "[a-zA-Z]", " ");
            var crtGainElement = crtGain.Split(' ');

            //Value of crt gain in raw data
            value = Convert.ToDecimal(crtGainElement[0].TrimEnd('0'));

            //Power of the crt gain
            power = Convert.ToDouble(crtGainElement[(crtGainElement.Length - 1)]);

            //Converting the crt value to raw data
            decimal rawCrtValue = Convert.ToDecimal(Math.Round((double)value * power));
            crtValue = (ushort)Convert.ToInt32(rawCrtValue);
            _crtCoefficient.Add(crtValue);
          }
        }
      }
      if (fieldElement.Element(_nameSpace + "parameters") != null)
      {
        var parametersElement = fieldElement.Elements(_nameSpace + "parameters").ElementAt(0);
        var parameterElements = parametersElement.Elements(_nameSpace + "parameter");
        if (parameterElements.Any())
        {
          foreach (var parameterElement in parameterElements)
          {
            // In the feature_enable block the field keeps its name, the datasheet name goes to
            // DataSheetName, and TempName copies the original name; in all other blocks the
            // datasheet name replaces Name.
            if (addressBlockName == _featureEnable)
            {
              string parameterName = parameterElement.Element(_nameSpace + "name").Value;
              if (parameterName == "datasheetName")
              {
                field.DataSheetName = parameterElement.Element(_nameSpace + "value").Value;
                field.TempName = field.Name;
              }
            }
            else
            {
              string parameterName = parameterElement.Element(_nameSpace + "name").Value;
              if (parameterName == "datasheetName")
              {
                field.Name = parameterElement.Element(_nameSpace + "value").Value;
              }
            }
          }
        }
      }
      return field;
    }
    /// <summary>
    /// Walks the sorted map, saving each DMR block's base in InitialBaseAddress. The first block of
    /// a new page number starts at 0, and the blocks after it on the same page follow on from the
    /// one before. For example, page 1 blocks with ranges 8 and 4 get bases 0 and 8, and a
    /// following page 2 block gets 0. Non-DMR blocks are left alone and do not reset the tracking.
    /// </summary>
    private void UpdateDMRPageBaseAddress() 
    {  
      int dmrPageNo = -1;
      int baseAddress = 0;
      foreach (var addBlk in _objMemoryMap)
      {
          if (addBlk.IsDMRPage)
          {
            addBlk.InitialBaseAddress = addBlk.BaseAddress;
            if (dmrPageNo != addBlk.DMRPageNo)
            {
              addBlk.BaseAddress = 0;
              dmrPageNo = addBlk.DMRPageNo;
            }
            else 
            {
              addBlk.BaseAddress = baseAddress;
            }
              baseAddress = addBlk.BaseAddress + addBlk.Range;
          }
      }
    }    
  }
}
