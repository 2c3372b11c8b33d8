namespace XMLConfigLib
{
    /// <summary>Marks the configuration readers that MarkerFactory (028) hands out.</summary>
    public interface IMarkerInterface
    {
    }
}
