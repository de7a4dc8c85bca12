namespace JaltaRia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    /// <summary>
    /// Тип команды ЧПУ.
    /// </summary>
    public enum CncCommand
    {
    }
}
