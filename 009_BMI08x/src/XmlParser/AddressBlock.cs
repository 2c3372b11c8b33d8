using System.Collections.Generic;
using System.Linq;

namespace BMI08x.XmlParser
{
    /// <summary>
    /// The address block types.
    /// </summary>
    public class AddressBlock
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the base address.
        /// </summary>
        public int BaseAddress { get; set; }

        /// <summary>
        /// Gets or sets the range.
        /// </summary>
        public int Range { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether writeable.
        /// </summary>
        public bool Writeable { get; set; }

        /// <summary>
        /// Indicate the registers is part of dmr page
        /// </summary>
        public bool IsDMRPage { get; set; }

        /// <summary>
        /// Gets the registers in the address block.
        /// </summary>
        public List<Register> Registers => _objRegisters;

        /// <summary>
        /// Gets or sets the initial base address
        /// </summary>
        public int InitialBaseAddress { get; set; }

        /// <summary>
        /// Gets or sets the DMR page no
        /// </summary>
        public byte DMRPageNo { get; set; }

        /// <summary>
        /// Holds the registers of the address block type.
        /// </summary>
        private List<Register> _objRegisters = new List<Register>();

        /// <summary>
        /// Add a register.
        /// </summary>
        /// <param name="register">
        /// The register.
        /// </param>
        public void AddRegister(Register register)
        {
            // Registers with no fields are dropped, so only registers that have bit fields appear
            // in the memory map.
            if (register.Fields.Count > 0)
            {
                _objRegisters.Add(register);
            }
        }

        /// <summary>
        /// Sort the registers based on their address offset.
        /// </summary>
        public void Sort()
        {
            // Assigns a new sorted list, so a list obtained earlier from Registers no longer
            // follows later changes.
            _objRegisters = _objRegisters.OrderBy(register => register.AddressOffset).ToList();
        }
    }
}
