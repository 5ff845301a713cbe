/*
 * Paints a DataGridView cell as a row of text-only action labels instead of its value. Paint fills
 * the background and border when asked. For the content foreground it draws each
 * ActionButtonSetting array in the grid's Tag list, or a built-in add/edit/delete set when Tag is
 * not such a list or is empty. DrawBtn lays out the labels left to right in equal-width slots,
 * using the theme's link color.
 */
using FiscalTax.Controls.UDControl;
using FiscalTax.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FiscalTax.Controls.MyControl
{
    /// <summary>
    /// dataGridView 增加操作按钮列
    /// </summary>
    public class DataGridViewOperationCell : DataGridViewTextBoxCell
    {
        /// <summary>
        /// The value and formattedValue arguments are never drawn. Only the background, border and
        /// action labels appear.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Each part is painted only when its flag is present, so partial repaints by the grid
            // skip the other parts.
            if (paintParts.HasFlag(DataGridViewPaintParts.Background))
            {
                using (SolidBrush cellBackground = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(cellBackground, cellBounds);
                }
            }
            if (paintParts.HasFlag(DataGridViewPaintParts.Border))
            {
                this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            if (paintParts.HasFlag(DataGridViewPaintParts.ContentForeground))
            {
                // Tag must be exactly a List<ActionButtonSetting[]>. Any other type gives null and
                // falls through to the built-in set.
                var settingList = this.DataGridView.Tag as List<ActionButtonSetting[]>;
                if (settingList != null && settingList.Count() > 0)
                {
                    //约定Tag列表是 ActionButtonSetting集合
                    foreach (var item in settingList)
                    {
                        this.DrawBtn(item,
                     graphics, cellBounds, new StringFormat
                     {
                         Alignment = StringAlignment.Center,
                         LineAlignment = StringAlignment.Center
                     });
                    }
                }
                else
                {
                    //直接绘制
                    ActionButtonSetting[] tag = new ActionButtonSetting[] {
                        new SpecialActionButtonSetting{
                            ContextMenuOperationName="buttonSpecAdd",
                            ColorVal=Color.Red,
                            ContextMenuText="新增",
                            TipText="新增"
                        },
                        new SpecialActionButtonSetting{
                            ContextMenuOperationName="buttonSpecEdit",
                            ColorVal=Color.Blue,
                            ContextMenuText="编辑",
                            TipText="编辑"
                        },
                        new SpecialActionButtonSetting{
                            ContextMenuOperationName="buttonSpecDel",
                            ColorVal=Color.FromArgb(241, 109, 75),
                            ContextMenuText="删除",
                            TipText="删除"
                        }

                    };
                    this.DrawBtn(tag,
                 graphics, cellBounds, new StringFormat
                 {
                     Alignment = StringAlignment.Center,
                     LineAlignment = StringAlignment.Center
                 });
                }

            }
        }

        private void DrawBtn(ActionButtonSetting[] actionButtonSettings, Graphics graphics, Rectangle cellBounds, StringFormat sf)
        {
            // The brush comes from the current user theme and is disposed after all labels are
            // drawn. The text uses the grid's Font.
            using (SolidBrush linkBrush = new SolidBrush(ThemeOper.UserTheme.DGVTheme.LinkColor))
            {
                // Only SpecialActionButtonSetting entries are drawn, ordered by the signed ARGB
                // integer of ColorVal rather than array order. For the defaults, Blue is
                // -16776961, (241,109,75) is -955573 and Red is -65536, so the labels appear as
                // edit, delete, add.
                foreach (var item in actionButtonSettings.OfType<SpecialActionButtonSetting>().OrderBy(s => s.ColorVal.ToArgb()))
                {
                        // The slot width divides by the full array length, including entries that
                        // are not drawn. Example: a 160-wide cell with 3 entries gives (160 - 40)
                        // / 3 = 40, so labels are placed in 40-wide slots starting 20, 60 and 100
                        // right.
                        var child = (cellBounds.Width - 40) / actionButtonSettings.Length;
                        var min = child > cellBounds.Width ? cellBounds.Width : child;
                        graphics.DrawString(item.ContextMenuText, this.DataGridView.Font, linkBrush, new Rectangle(cellBounds.X + 20, cellBounds.Y, min, cellBounds.Height), sf);
                        // cellBounds is a struct copy, so advancing X here does not move the
                        // caller's rectangle. Each array from the Tag list therefore starts from
                        // the same left edge.
                        cellBounds.X += min;
                }

            }
        }
    }
}
