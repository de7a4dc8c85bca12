using System.Collections.Generic;
using JaltaRia.PanelPacker.Dto;

namespace JaltaRia.PanelPacker.Persistance
{
    /// <summary>
    /// How one kind of panel is stacked, and the parameters that give its length, height and
    /// width when it lies horizontally or stands vertically.
    /// </summary>
    public class StackSettings
    {
        public StackOrientation Orientation { get; set; }
        public StackAlignment Alignment { get; set; }
        public GroupingKey ParamLength { get; set; }
        public GroupingKey ParamHeight { get; set; }
        public GroupingKey ParamWidth { get; set; }
        public GroupingKey ParamVerticalLength { get; set; }
        public GroupingKey ParamVerticalHeight { get; set; }
        public GroupingKey ParamVerticalWidth { get; set; }

        public IEnumerable<GroupingKey> DimensionsParameters => new[] { ParamLength, ParamHeight, ParamWidth, ParamVerticalLength, ParamVerticalHeight, ParamVerticalWidth };

        /// <summary>
        /// Gives every dimension parameter a key to edit.
        /// </summary>
        public void ManageSettings()
        {
            ParamLength ??= new GroupingKey();
            ParamHeight ??= new GroupingKey();
            ParamWidth ??= new GroupingKey();
            ParamVerticalLength ??= new GroupingKey();
            ParamVerticalHeight ??= new GroupingKey();
            ParamVerticalWidth ??= new GroupingKey();
        }
    }
}
