using System.Collections.Generic;
using System.Linq;

namespace BMA510
{
    public class Register
    {
        /// <summary>
        /// Register name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Register description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Register address offset
        /// </summary>
        public int AddressOffset { get; set; }
        /// <summary>
        /// Register size
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// Value after reset
        /// </summary>
        public uint ResetValue { get; set; }
        private List<Field> _objFields = new List<Field>();
        /// <summary>
        /// List of fields in the register
        /// </summary>
        public List<Field> Fields { get { return _objFields; } }

        /// <summary>
        /// Adds a field to the list of fields
        /// </summary>
        /// <param name="field">To be added field</param>
        public void AddField(Field field)
        {
            // No duplicate check is done, so a field repeated in the XML appears twice.
            _objFields.Add(field);
        }

        /// <summary>
        /// Empties the list of fields
        /// </summary>
        public void ClearFields()
        {
            _objFields.Clear();
        }

        /// <summary>
        /// Sorts the fields according to the field bit offset in ascending order
        /// </summary>
        public void Sort()
        {
            // Replaces the list with a new sorted copy; fields with equal bit offsets keep the
            // order they were added in.
            _objFields = _objFields.OrderBy(field => field.BitOffset).ToList();
        }
    }
}
