/*
 * Holds one parsed register, whose fields can be added, cleared or reordered by BitOffset. Fields
 * returns the live list, so changes made through it affect the register.
 */
using System.Collections.Generic;
using System.Linq;

namespace BMI3xy
{
  public class Register
  {
    public string Name { get; set; }
    public string Description { get; set; }
    public int AddressOffset { get; set; }
    public int Size { get; set; }
    public uint ResetValue { get; set; }
    private List<Field> _objFields = new List<Field>();

    public List<Field> Fields => _objFields;

    public void AddField(Field field)
    {
      _objFields.Add(field);
    }

    public void ClearFields()
    {
      _objFields.Clear();
    }

    /// <summary>
    /// Sort builds a new list, so a list reference taken from Fields before sorting keeps the old
    /// order.
    /// </summary>
    public void Sort(){
      _objFields = _objFields.OrderBy(field => field.BitOffset)
                               .ToList();
    }
  }
}
