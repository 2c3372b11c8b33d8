/*
 * Holds one register bit field as parsed by ConfigReader: position, width, writability and its
 * names from the description file.
 */
namespace BMI3xy
{
  public class Field
  {
    public string Name { get; set; }
    public string DataSheetName { get; set; }
    public string TempName { get; set; }
    public string Description { get; set; }
    public int BitOffset { get; set; }
    public int BitWidth { get; set; }
    public bool Writeable { get; set; }
  }
}
