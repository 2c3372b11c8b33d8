using System.Collections.Generic;
using System.Linq;

namespace BMI08x.XmlParser
{
    /// <summary>
    /// Defines the Register type.
    /// </summary>
    public class Register
    {
        /// <summary>
        /// Holds the fields of the register type.
        /// </summary>
        private List<Field> _objFields = new List<Field>();

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the address offset.
        /// </summary>
        public int AddressOffset { get; set; }

        /// <summary>
        /// Gets or sets the size.
        /// </summary>
        public int Size { get; set; }

        /// <summary>
        /// Gets or sets the reset value.
        /// </summary>
        public uint ResetValue { get; set; }

        /// <summary>
        /// Gets the fields in the register.
        /// </summary>
        public List<Field> Fields => _objFields;

        /// <summary>
        /// Add a field.
        /// </summary>
        /// <param name="field">
        /// The field.
        /// </param>
        public void AddField(Field field)
        {
            // Fields are not checked for duplicates or overlapping bits.
            _objFields.Add(field);
        }

        /// <summary>
        /// Clear the fields.
        /// </summary>
        public void ClearFields()
        {
            _objFields.Clear();
        }

        /// <summary>
        /// Sort the fields based on their bit offset.
        /// </summary>
        public void Sort()
        {
            // Assigns a new sorted list, so a list taken earlier from Fields does not see fields
            // added after this call.
            _objFields = _objFields.OrderBy(field => field.BitOffset).ToList();
        }
    }
}
