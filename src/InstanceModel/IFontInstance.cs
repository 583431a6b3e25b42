/*
 * Font description for an instance: family, integer size, four style switches, and descent, ascent
 * and line spacing as double pixel values.
 */
using System;
namespace Scada.WebEngine.Data.InstanceModel
{
    public interface IFontInstance : IInstance
    {
        String FontFamily { get; set; }
        Int32 FontSize { get; set; }
        Boolean Bold { get; set; }
        Boolean Italic { get; set; }
        Boolean Underline { get; set; }
        Boolean Strikeout { get; set; }
        Double DescentPixel { get; set; }
        Double AscentPixel { get; set; }
        Double LineSpacingPixel { get; set; }
    }
}
