using Autodesk.Revit.UI;

namespace JaltaRia.Common.Command
{
    /// <summary>
    /// A command that the add-in's Core starts once the licence and the settings are in place.
    /// </summary>
    public interface ICommandStart
    {
        Result Start();
    }
}
