/*
 * Groups registers into address blocks and defines a start/stop range pair; AddressBlock accepts
 * only registers that have fields and can reorder them by address offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace BMI3xy
{     
    public class PlotArea
    {
        /*****************************************************
		INSTANCE PROPERTIES
        *****************************************************/
        public double Start { get; set; }
        public double Stop { get; set; }
    }

    public class AddressBlock //holds registers for a specific address block
    {
        //*****************************************************
        // INSTANCE Fields
        //*****************************************************
        private List<Register> _objRegisters = new List<Register>();

        //*****************************************************
        // INSTANCE PROPERTIES
        //*****************************************************
        public string Name { get; set; }
        public string Description { get; set; }
        public Int32 BaseAddress { get; set; }
        public Int32 Range { get; set; }
        public Int32 Width { get; set; }
        public Boolean Writeable { get; set; }
        public bool IsDMRPage { get; set; }
        public Int32 InitialBaseAddress { get; set; }
        public byte DMRPageNo { get; set; }
        /// <summary>
        /// Hands out the internal list itself, so callers see later additions and clears, but not
        /// the new list that Sort creates.
        /// </summary>
        public List<Register> Registers { get { return _objRegisters; } }

        public void AddRegister(Register register)
        {
            // A register with zero fields is skipped without any signal, so it never appears in
            // Registers.
            if (register.Fields.Count > 0)
                _objRegisters.Add(register);
        }

        public void ClearRegisters()
        {
            _objRegisters.Clear();
        }

        public void Sort()
        {
            // OrderBy is a stable sort, so registers sharing an offset keep their insertion order;
            // the result replaces the field with a new list.
            _objRegisters = _objRegisters.OrderBy(register => register.AddressOffset).ToList();
        }
    }
}
