/*
 * Defines one shared colour: opaque dark grey, each RGB channel 63.
 */
using System.Drawing;

namespace Galvito.Server
{
    public class Constants
    {
        /// <summary>
        /// 排产计划单元格是否可写，灰体为只读
        /// </summary>
        public static readonly Color CELL_COLOR_READ_ONLY = Color.FromArgb(63, 63, 63);
    }
}
